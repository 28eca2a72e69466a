/*
 * Bridges a Java use case config factory provider in both directions. NewInstance calls Java's
 * newInstance with a context and wraps the returned factory. The statically cached n_ callback
 * lets a Java call of newInstance reach a C# implementation of the provider. The constructor
 * validates the handle and keeps the global class reference that the method lookup needs, and
 * Dispose frees it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl
{
	[global::Android.Runtime.Register ("androidx/camera/core/impl/UseCaseConfigFactory$Provider", DoNotGenerateAcw=true)]
	internal class IUseCaseConfigFactoryProviderInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Impl.IUseCaseConfigFactoryProvider {
		/// <summary>
		/// Binds the Provider interface name that Validate checks handles against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/UseCaseConfigFactory$Provider", typeof (IUseCaseConfigFactoryProviderInvoker));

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

		public static new global::AndroidX.Camera.Core.Impl.IUseCaseConfigFactoryProvider GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigFactoryProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object is not a UseCaseConfigFactory.Provider throws
			// InvalidCastException before the base constructor takes it.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.impl.UseCaseConfigFactory.Provider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUseCaseConfigFactoryProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the runtime class to a global reference, then frees the local one.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_newInstance_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetNewInstance_Landroid_content_Context_Handler ()
		{
			// The delegate is created on first use and kept in a static, so every instance shares
			// it.
			if (cb_newInstance_Landroid_content_Context_ == null)
				cb_newInstance_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewInstance_Landroid_content_Context_);
			return cb_newInstance_Landroid_content_Context_;
		}

		static IntPtr n_NewInstance_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::AndroidX.Camera.Core.Impl.IUseCaseConfigFactoryProvider __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigFactoryProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The context is wrapped without taking over Java's reference, which the caller still
			// owns.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The factory from the C# implementation goes back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.NewInstance (context));
		}
#pragma warning restore 0169

		IntPtr id_newInstance_Landroid_content_Context_;
		public unsafe global::AndroidX.Camera.Core.Impl.IUseCaseConfigFactory? NewInstance (global::Android.Content.Context? context)
		{
			if (id_newInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_newInstance_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "newInstance", "(Landroid/content/Context;)Landroidx/camera/core/impl/UseCaseConfigFactory;");
			JValue* __args = stackalloc JValue [1];
			// A null context reaches Java as a null reference.
			__args [0] = new JValue (context == null ? IntPtr.Zero : context.Handle);
			// A returned factory with no C# peer is wrapped in IUseCaseConfigFactoryInvoker, the
			// type named in that interface's Register attribute. TransferLocalRef hands the local
			// reference to that wrapper.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigFactory> (JNIEnv.CallObjectMethod (Handle, id_newInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
