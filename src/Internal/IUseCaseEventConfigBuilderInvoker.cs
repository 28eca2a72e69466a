/*
 * Wraps a Java object that implements UseCaseEventConfig$Builder so C# can call it, and holds the
 * handler that lets Java call setUseCaseEventCallback on a C# implementation. The constructor
 * checks the handle against the interface's class, then keeps a global reference to the object's
 * own runtime class in class_ref. SetUseCaseEventCallback looks up its method id on that class and
 * calls it with the callback's handle. In the other direction, the handler getter builds a
 * delegate to n_SetUseCaseEventCallback and caches it; that method wraps both handles and forwards
 * to the managed builder.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Internal
{
	[global::Android.Runtime.Register ("androidx/camera/core/internal/UseCaseEventConfig$Builder", DoNotGenerateAcw=true)]
	internal class IUseCaseEventConfigBuilderInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Internal.IUseCaseEventConfigBuilder {
		/// <summary>
		/// Registered under the Java interface name, so java_class_ref is the interface's class,
		/// not the object's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/internal/UseCaseEventConfig$Builder", typeof (IUseCaseEventConfigBuilderInvoker));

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

		public static new global::AndroidX.Camera.Core.Internal.IUseCaseEventConfigBuilder GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.IUseCaseEventConfigBuilder> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. A handle whose object neither is nor implements the
		/// interface throws InvalidCastException naming its actual class, and no wrapper is made.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.internal.UseCaseEventConfig.Builder"));
			return handle;
		}

		/// <summary>
		/// The class reference is zeroed after it is deleted, so a second Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUseCaseEventConfigBuilderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// class_ref is the object's concrete class, used for method lookup and as
			// ThresholdClass. The local reference is made global and then dropped so that it
			// outlives this native frame.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_;
#pragma warning disable 0169
		static Delegate GetSetUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_Handler ()
		{
			if (cb_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_ == null)
				cb_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_);
			return cb_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_;
		}

		/// <summary>
		/// Runs when Java calls the method on a managed builder. Both handles are wrapped without
		/// taking ownership, and the builder's result goes back to Java as a local handle.
		/// </summary>
		static IntPtr n_SetUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCallback)
		{
			global::AndroidX.Camera.Core.Internal.IUseCaseEventConfigBuilder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.IUseCaseEventConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.UseCase.IEventCallback? eventCallback = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase.IEventCallback> (native_eventCallback, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetUseCaseEventCallback (eventCallback));
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept per instance, not static, because the id is looked up on this object's class_ref.
		/// </summary>
		IntPtr id_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_;
		public unsafe global::Java.Lang.Object? SetUseCaseEventCallback (global::AndroidX.Camera.Core.UseCase.IEventCallback? eventCallback)
		{
			if (id_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_ == IntPtr.Zero)
				id_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_ = JNIEnv.GetMethodID (class_ref, "setUseCaseEventCallback", "(Landroidx/camera/core/UseCase$EventCallback;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// A null callback goes to Java as a null reference; any other callback must derive
			// from Java.Lang.Object, or the cast throws.
			__args [0] = new JValue (eventCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventCallback).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
