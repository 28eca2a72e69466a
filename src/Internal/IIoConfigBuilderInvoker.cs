/*
 * Lets managed code call a Java object that implements IoConfig$Builder through JNI, and lets Java
 * call back into a managed implementation of the same interface. The constructor first checks that
 * the handle's object really is an IoConfig$Builder. It then keeps a global reference to that
 * object's runtime class. SetIoExecutor looks up its JNI method ID against that class on the first
 * call and reuses it on later calls. Dispose releases the class reference, and the n_ callback
 * converts raw handles for calls that come from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Util.Concurrent;

namespace AndroidX.Camera.Core.Internal
{
	[global::Android.Runtime.Register ("androidx/camera/core/internal/IoConfig$Builder", DoNotGenerateAcw=true)]
	internal class IIoConfigBuilderInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Internal.IIoConfigBuilder {
		/// <summary>
		/// The peer members are keyed by the Java interface name, and java_class_ref exposes their
		/// class handle. Validate uses it for the instance check before any instance state exists.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/internal/IoConfig$Builder", typeof (IIoConfigBuilderInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This returns the runtime class of the wrapped object rather than the interface class
		/// held by _members, so lookups here resolve against the concrete Java type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Holds a global reference that the constructor creates and Dispose deletes. A value of
		/// zero means it was never set or has already been released.
		/// </summary>
		IntPtr class_ref;

		public static new global::AndroidX.Camera.Core.Internal.IIoConfigBuilder GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.IIoConfigBuilder> (handle, transfer);
		}

		/// <summary>
		/// This runs inside the base-constructor argument, so a handle of the wrong type is
		/// rejected before the wrapper takes ownership of it. The InvalidCastException names both
		/// the actual class and the expected class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.internal.IoConfig.Builder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Resetting to zero makes a second Dispose skip DeleteGlobalRef instead of deleting
			// the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IIoConfigBuilderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global reference so class_ref stays usable in later
			// calls, and the local copy is then freed.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_setIoExecutor_Ljava_util_concurrent_Executor_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on the first request and cached in the static field, so every
		/// later request returns the same instance.
		/// </summary>
		static Delegate GetSetIoExecutor_Ljava_util_concurrent_Executor_Handler ()
		{
			if (cb_setIoExecutor_Ljava_util_concurrent_Executor_ == null)
				cb_setIoExecutor_Ljava_util_concurrent_Executor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetIoExecutor_Ljava_util_concurrent_Executor_);
			return cb_setIoExecutor_Ljava_util_concurrent_Executor_;
		}

		/// <summary>
		/// DoNotTransfer is used because both incoming handles belong to the calling Java frame.
		/// The managed result goes back to Java as a new local reference from ToLocalJniHandle.
		/// </summary>
		static IntPtr n_SetIoExecutor_Ljava_util_concurrent_Executor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor)
		{
			global::AndroidX.Camera.Core.Internal.IIoConfigBuilder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.IIoConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Concurrent.IExecutor? executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetIoExecutor (executor));
		}
#pragma warning restore 0169

		/// <summary>
		/// This method ID is cached per instance and stays zero until the first SetIoExecutor call
		/// looks it up against class_ref.
		/// </summary>
		IntPtr id_setIoExecutor_Ljava_util_concurrent_Executor_;
		public unsafe global::Java.Lang.Object? SetIoExecutor (global::Java.Util.Concurrent.IExecutor? executor)
		{
			if (id_setIoExecutor_Ljava_util_concurrent_Executor_ == IntPtr.Zero)
				id_setIoExecutor_Ljava_util_concurrent_Executor_ = JNIEnv.GetMethodID (class_ref, "setIoExecutor", "(Ljava/util/concurrent/Executor;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// A null executor is passed to Java as a null reference. A non-null executor must
			// derive from Java.Lang.Object, otherwise the cast throws.
			__args [0] = new JValue (executor == null ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// and releases it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setIoExecutor_Ljava_util_concurrent_Executor_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
