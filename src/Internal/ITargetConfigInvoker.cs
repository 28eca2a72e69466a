/*
 * Wraps Java TargetConfig objects for C#. The constructor checks that the handle really is a
 * TargetConfig, then holds a global reference to its runtime class until Dispose releases it. The
 * JniPeerMembers and threshold overrides tell the base class which Java type and class this
 * wrapper stands for.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Internal
{
	// Every TargetConfig member is implemented in the interface itself, so this invoker only wraps the handle.
	[global::Android.Runtime.Register ("androidx/camera/core/internal/TargetConfig", DoNotGenerateAcw=true)]
	internal class ITargetConfigInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Internal.ITargetConfig {
		/// <summary>
		/// Resolves the TargetConfig interface class that Validate tests handles against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/internal/TargetConfig", typeof (ITargetConfigInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::AndroidX.Camera.Core.Internal.ITargetConfig GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.ITargetConfig> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects any handle whose object is not a TargetConfig with InvalidCastException,
			// before the base constructor takes the handle.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.internal.TargetConfig"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITargetConfigInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then freed, so class_ref
			// stays valid across JNI frames.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
