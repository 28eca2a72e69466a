/*
 * Wraps a Java use case config builder so C# can drive it. The constructor checks the object's
 * type and keeps a global reference to its runtime class. Each setter then lazily resolves its
 * Java method ID on that class, packs its single argument into a stack-allocated JValue, makes the
 * call and wraps what Java returns. Every setter returns that result as a plain Java.Lang.Object,
 * so a caller that wants builder or config members must rewrap the handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl
{
	// Java reaches a use case builder through members that this library does not bind, so this invoker only calls Java.
	[global::Android.Runtime.Register ("androidx/camera/core/impl/UseCaseConfig$Builder", DoNotGenerateAcw=true)]
	internal class IUseCaseConfigBuilderInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder {
		/// <summary>
		/// Binds the UseCaseConfig$Builder name; Validate tests handles against this interface
		/// through java_class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/UseCaseConfig$Builder", typeof (IUseCaseConfigBuilderInvoker));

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

		/// <summary>
		/// Global runtime-class reference owned by this wrapper. It is created in the constructor,
		/// freed once in Dispose, and every setter and the UseCaseConfig getter resolve their
		/// methods against it rather than against the interface.
		/// </summary>
		IntPtr class_ref;

		public static new global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base constructor's argument. A handle for any other Java type therefore
		/// throws InvalidCastException, with the real class name in the message, and no wrapper is
		/// built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.impl.UseCaseConfig.Builder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose finds zero and deletes nothing.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUseCaseConfigBuilderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives this JNI frame;
			// the local slot is then released.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Method ID cache; zero until the first read of UseCaseConfig.
		/// </summary>
		IntPtr id_getUseCaseConfig;
		public unsafe global::Java.Lang.Object? UseCaseConfig {
			get {
				if (id_getUseCaseConfig == IntPtr.Zero)
					id_getUseCaseConfig = JNIEnv.GetMethodID (class_ref, "getUseCaseConfig", "()Landroidx/camera/core/impl/UseCaseConfig;");
				// TransferLocalRef gives the result's local reference to the wrapper. The value is
				// typed as a plain Java object, which callers rewrap, as Program.cs does when it
				// reads the target name through ITargetConfig.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getUseCaseConfig), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One cached ID field per setter, named after the Java method and its parameter type so
		/// overloads would not share a slot.
		/// </summary>
		IntPtr id_setCameraSelector_Landroidx_camera_core_CameraSelector_;
		public unsafe global::Java.Lang.Object? SetCameraSelector (global::AndroidX.Camera.Core.CameraSelector cameraSelector)
		{
			// Looked up once per wrapper by name and JNI signature. The signature must match the
			// Java method exactly, including the Object return type, or the lookup fails.
			if (id_setCameraSelector_Landroidx_camera_core_CameraSelector_ == IntPtr.Zero)
				id_setCameraSelector_Landroidx_camera_core_CameraSelector_ = JNIEnv.GetMethodID (class_ref, "setCameraSelector", "(Landroidx/camera/core/CameraSelector;)Ljava/lang/Object;");
			// stackalloc keeps the single argument on the stack for the length of the call, so no
			// heap array needs pinning.
			JValue* __args = stackalloc JValue [1];
			// A null selector is sent to Java as a null reference (IntPtr.Zero).
			__args [0] = new JValue (cameraSelector == null ? IntPtr.Zero : cameraSelector.Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setCameraSelector_Landroidx_camera_core_CameraSelector_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		IntPtr id_setCaptureOptionUnpacker_Landroidx_camera_core_impl_CaptureConfig_OptionUnpacker_;
		public unsafe global::Java.Lang.Object? SetCaptureOptionUnpacker (global::AndroidX.Camera.Core.Impl.CaptureConfig.IOptionUnpacker optionUnpacker)
		{
			if (id_setCaptureOptionUnpacker_Landroidx_camera_core_impl_CaptureConfig_OptionUnpacker_ == IntPtr.Zero)
				id_setCaptureOptionUnpacker_Landroidx_camera_core_impl_CaptureConfig_OptionUnpacker_ = JNIEnv.GetMethodID (class_ref, "setCaptureOptionUnpacker", "(Landroidx/camera/core/impl/CaptureConfig$OptionUnpacker;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// The interface is cast to Java.Lang.Object to reach its Handle. An implementation
			// that does not derive from Java.Lang.Object throws InvalidCastException here.
			__args [0] = new JValue (optionUnpacker == null ? IntPtr.Zero : ((global::Java.Lang.Object) optionUnpacker).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setCaptureOptionUnpacker_Landroidx_camera_core_impl_CaptureConfig_OptionUnpacker_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		IntPtr id_setCaptureType_Landroidx_camera_core_impl_UseCaseConfigFactory_CaptureType_;
		public unsafe global::Java.Lang.Object? SetCaptureType (global::AndroidX.Camera.Core.Impl.UseCaseConfigFactoryCaptureType captureType)
		{
			if (id_setCaptureType_Landroidx_camera_core_impl_UseCaseConfigFactory_CaptureType_ == IntPtr.Zero)
				id_setCaptureType_Landroidx_camera_core_impl_UseCaseConfigFactory_CaptureType_ = JNIEnv.GetMethodID (class_ref, "setCaptureType", "(Landroidx/camera/core/impl/UseCaseConfigFactory$CaptureType;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// The capture type crosses as its handle, or as a null reference when it is null.
			__args [0] = new JValue (captureType == null ? IntPtr.Zero : captureType.Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setCaptureType_Landroidx_camera_core_impl_UseCaseConfigFactory_CaptureType_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		IntPtr id_setDefaultCaptureConfig_Landroidx_camera_core_impl_CaptureConfig_;
		public unsafe global::Java.Lang.Object? SetDefaultCaptureConfig (global::AndroidX.Camera.Core.Impl.CaptureConfig captureConfig)
		{
			// Same one-argument pattern as the setters above: cached ID, handle or null, then the
			// wrapped result.
			if (id_setDefaultCaptureConfig_Landroidx_camera_core_impl_CaptureConfig_ == IntPtr.Zero)
				id_setDefaultCaptureConfig_Landroidx_camera_core_impl_CaptureConfig_ = JNIEnv.GetMethodID (class_ref, "setDefaultCaptureConfig", "(Landroidx/camera/core/impl/CaptureConfig;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (captureConfig == null ? IntPtr.Zero : captureConfig.Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setDefaultCaptureConfig_Landroidx_camera_core_impl_CaptureConfig_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		IntPtr id_setDefaultSessionConfig_Landroidx_camera_core_impl_SessionConfig_;
		public unsafe global::Java.Lang.Object? SetDefaultSessionConfig (global::AndroidX.Camera.Core.Impl.SessionConfig sessionConfig)
		{
			if (id_setDefaultSessionConfig_Landroidx_camera_core_impl_SessionConfig_ == IntPtr.Zero)
				id_setDefaultSessionConfig_Landroidx_camera_core_impl_SessionConfig_ = JNIEnv.GetMethodID (class_ref, "setDefaultSessionConfig", "(Landroidx/camera/core/impl/SessionConfig;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// The session config goes over by handle; a null config becomes IntPtr.Zero.
			__args [0] = new JValue (sessionConfig == null ? IntPtr.Zero : sessionConfig.Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setDefaultSessionConfig_Landroidx_camera_core_impl_SessionConfig_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		IntPtr id_setHighResolutionDisabled_Z;
		public unsafe global::Java.Lang.Object? SetHighResolutionDisabled (bool disabled)
		{
			if (id_setHighResolutionDisabled_Z == IntPtr.Zero)
				id_setHighResolutionDisabled_Z = JNIEnv.GetMethodID (class_ref, "setHighResolutionDisabled", "(Z)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// The bool becomes a JNI boolean in the JValue, matching the Z in the signature.
			__args [0] = new JValue (disabled);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setHighResolutionDisabled_Z, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		IntPtr id_setSessionOptionUnpacker_Landroidx_camera_core_impl_SessionConfig_OptionUnpacker_;
		public unsafe global::Java.Lang.Object? SetSessionOptionUnpacker (global::AndroidX.Camera.Core.Impl.SessionConfig.IOptionUnpacker optionUnpacker)
		{
			if (id_setSessionOptionUnpacker_Landroidx_camera_core_impl_SessionConfig_OptionUnpacker_ == IntPtr.Zero)
				id_setSessionOptionUnpacker_Landroidx_camera_core_impl_SessionConfig_OptionUnpacker_ = JNIEnv.GetMethodID (class_ref, "setSessionOptionUnpacker", "(Landroidx/camera/core/impl/SessionConfig$OptionUnpacker;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// As in SetCaptureOptionUnpacker, the unpacker must derive from Java.Lang.Object for
			// the cast to its Handle to succeed.
			__args [0] = new JValue (optionUnpacker == null ? IntPtr.Zero : ((global::Java.Lang.Object) optionUnpacker).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setSessionOptionUnpacker_Landroidx_camera_core_impl_SessionConfig_OptionUnpacker_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		IntPtr id_setSurfaceOccupancyPriority_I;
		public unsafe global::Java.Lang.Object? SetSurfaceOccupancyPriority (int priority)
		{
			if (id_setSurfaceOccupancyPriority_I == IntPtr.Zero)
				id_setSurfaceOccupancyPriority_I = JNIEnv.GetMethodID (class_ref, "setSurfaceOccupancyPriority", "(I)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (priority);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setSurfaceOccupancyPriority_I, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		IntPtr id_setZslDisabled_Z;
		public unsafe global::Java.Lang.Object? SetZslDisabled (bool disabled)
		{
			if (id_setZslDisabled_Z == IntPtr.Zero)
				id_setZslDisabled_Z = JNIEnv.GetMethodID (class_ref, "setZslDisabled", "(Z)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// Takes the same boolean path as SetHighResolutionDisabled, with its own cached ID.
			__args [0] = new JValue (disabled);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setZslDisabled_Z, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		IntPtr id_setTargetClass_Ljava_lang_Class_;
		public unsafe global::Java.Lang.Object? SetTargetClass (global::Java.Lang.Class? targetClass)
		{
			if (id_setTargetClass_Ljava_lang_Class_ == IntPtr.Zero)
				id_setTargetClass_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "setTargetClass", "(Ljava/lang/Class;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// A null class sends a null reference; otherwise the Java class object's handle is
			// passed.
			__args [0] = new JValue (targetClass == null ? IntPtr.Zero : targetClass.Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setTargetClass_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		IntPtr id_setTargetName_Ljava_lang_String_;
		public unsafe global::Java.Lang.Object? SetTargetName (string? targetName)
		{
			if (id_setTargetName_Ljava_lang_String_ == IntPtr.Zero)
				id_setTargetName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTargetName", "(Ljava/lang/String;)Ljava/lang/Object;");
			// NewString creates a Java string as a local reference that this method owns and must
			// free.
			IntPtr native_targetName = JNIEnv.NewString (targetName);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_targetName);
			global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setTargetName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Deleted only after the call has returned and its result is wrapped. Java holds the
			// string for the whole call, and the local slot does not stay taken afterwards.
			JNIEnv.DeleteLocalRef (native_targetName);
			return __ret;
		}

		IntPtr id_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_;
		public unsafe global::Java.Lang.Object? SetUseCaseEventCallback (global::AndroidX.Camera.Core.UseCase.IEventCallback? eventCallback)
		{
			if (id_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_ == IntPtr.Zero)
				id_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_ = JNIEnv.GetMethodID (class_ref, "setUseCaseEventCallback", "(Landroidx/camera/core/UseCase$EventCallback;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// The callback interface is cast to Java.Lang.Object for its Handle, so an
			// implementation not derived from it throws InvalidCastException.
			__args [0] = new JValue (eventCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventCallback).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
