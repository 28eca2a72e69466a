/*
 * Provides the managed invoker for Java objects that implement TargetConfig$Builder. It follows
 * the same pattern as the other builder invoker: a type check before construction, a global class
 * reference, per-instance cached method IDs and lazily built callback delegates. setTargetClass
 * and setTargetName each forward one argument to Java. Each returns whatever object the Java
 * method gives back, wrapped as Java.Lang.Object, so calls can be chained when Java returns the
 * builder. The n_ callbacks handle the reverse direction by unwrapping Java handles and calling
 * the managed setters.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Internal
{
	[global::Android.Runtime.Register ("androidx/camera/core/internal/TargetConfig$Builder", DoNotGenerateAcw=true)]
	internal class ITargetConfigBuilderInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Internal.ITargetConfigBuilder {
		/// <summary>
		/// java_class_ref reads the interface class from these members. Validate needs it before
		/// class_ref is available.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/internal/TargetConfig$Builder", typeof (ITargetConfigBuilderInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass reports the object's own runtime class, which is the class that method
		/// IDs are looked up against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::AndroidX.Camera.Core.Internal.ITargetConfigBuilder GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.ITargetConfigBuilder> (handle, transfer);
		}

		/// <summary>
		/// This throws InvalidCastException with the actual class name when the handle is not a
		/// TargetConfig$Builder, so no wrapper is ever built around the wrong type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.internal.TargetConfig.Builder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Only a nonzero reference is deleted, and the field is zeroed afterwards, so repeated
			// disposal is harmless.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITargetConfigBuilderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is turned into a global one and then
			// freed, which keeps exactly one reference alive for the life of this wrapper.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_setTargetClass_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetSetTargetClass_Ljava_lang_Class_Handler ()
		{
			// The delegate is created on the first request and reused on every later one.
			if (cb_setTargetClass_Ljava_lang_Class_ == null)
				cb_setTargetClass_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTargetClass_Ljava_lang_Class_);
			return cb_setTargetClass_Ljava_lang_Class_;
		}

		static IntPtr n_SetTargetClass_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_targetClass)
		{
			global::AndroidX.Camera.Core.Internal.ITargetConfigBuilder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.ITargetConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The target class handle belongs to the Java caller, so it is wrapped without taking
			// ownership. A null handle yields a null Class passed to SetTargetClass.
			global::Java.Lang.Class? targetClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_targetClass, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetTargetClass (targetClass));
		}
#pragma warning restore 0169

		IntPtr id_setTargetClass_Ljava_lang_Class_;
		public unsafe global::Java.Lang.Object? SetTargetClass (global::Java.Lang.Class? targetClass)
		{
			// The method ID is resolved once per instance against class_ref, then reused.
			if (id_setTargetClass_Ljava_lang_Class_ == IntPtr.Zero)
				id_setTargetClass_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "setTargetClass", "(Ljava/lang/Class;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// A null targetClass is sent to Java as a null reference.
			__args [0] = new JValue (targetClass == null ? IntPtr.Zero : targetClass.Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setTargetClass_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_setTargetName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTargetName_Ljava_lang_String_Handler ()
		{
			if (cb_setTargetName_Ljava_lang_String_ == null)
				cb_setTargetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTargetName_Ljava_lang_String_);
			return cb_setTargetName_Ljava_lang_String_;
		}

		static IntPtr n_SetTargetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_targetName)
		{
			global::AndroidX.Camera.Core.Internal.ITargetConfigBuilder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.ITargetConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString with DoNotTransfer copies the text but leaves the caller's reference
			// alone.
			string? targetName = JNIEnv.GetString (native_targetName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetTargetName (targetName));
		}
#pragma warning restore 0169

		IntPtr id_setTargetName_Ljava_lang_String_;
		public unsafe global::Java.Lang.Object? SetTargetName (string? targetName)
		{
			if (id_setTargetName_Ljava_lang_String_ == IntPtr.Zero)
				id_setTargetName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTargetName", "(Ljava/lang/String;)Ljava/lang/Object;");
			// NewString creates a local Java string that this method owns and must delete.
			IntPtr native_targetName = JNIEnv.NewString (targetName);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_targetName);
			// The result is wrapped with TransferLocalRef before the argument string is freed. The
			// wrapper owns the returned reference from here on.
			global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setTargetName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			// The argument reference is deleted only after the Java call has finished with it.
			JNIEnv.DeleteLocalRef (native_targetName);
			return __ret;
		}

	}
}
