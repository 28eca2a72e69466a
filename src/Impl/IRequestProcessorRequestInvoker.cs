/*
 * Lets C# read a Java request-processor request that has no C# peer. Each property getter resolves
 * its Java method once on the object's runtime class, calls it and wraps or converts the result.
 * The n_ callbacks, reached through statically cached delegates, let a Java call of the same
 * methods be answered by a C# implementation of the interface. The constructor must check the type
 * and take the global class reference before any getter runs, because every method ID is resolved
 * against that reference; Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl
{
	/// <summary>
	/// DoNotGenerateAcw keeps this wrapper from getting a generated Java-side class; it only wraps
	/// objects Java has already made.
	/// </summary>
	[global::Android.Runtime.Register ("androidx/camera/core/impl/RequestProcessor$Request", DoNotGenerateAcw=true)]
	internal class IRequestProcessorRequestInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Impl.IRequestProcessorRequest {
		/// <summary>
		/// Binds the Java interface name; java_class_ref below resolves to that interface class,
		/// not to the object's own class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/RequestProcessor$Request", typeof (IRequestProcessorRequestInvoker));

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
		/// Global reference to the object's runtime class. The constructor sets it, Dispose zeroes
		/// it, and every method ID is looked up on it.
		/// </summary>
		IntPtr class_ref;

		public static new global::AndroidX.Camera.Core.Impl.IRequestProcessorRequest GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IRequestProcessorRequest> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call. So a handle whose object is not a
		/// RequestProcessor.Request throws InvalidCastException, naming its real class, before any
		/// wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.impl.RequestProcessor.Request"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a repeated Dispose finds zero and frees nothing
			// twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRequestProcessorRequestInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lapses with the current JNI frame, so
			// it is copied to a global one and the local slot is released.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built on the first request for the handler and then reused for every Java call of
		/// getParameters.
		/// </summary>
		static Delegate cb_getParameters;
#pragma warning disable 0169
		static Delegate GetGetParametersHandler ()
		{
			if (cb_getParameters == null)
				cb_getParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParameters);
			return cb_getParameters;
		}

		static IntPtr n_GetParameters (IntPtr jnienv, IntPtr native__this)
		{
			// Java keeps ownership of its this reference, hence DoNotTransfer. The property is
			// read through the interface, so a C# implementation supplies the value.
			global::AndroidX.Camera.Core.Impl.IRequestProcessorRequest __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IRequestProcessorRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the returned config.
			return JNIEnv.ToLocalJniHandle (__this.Parameters);
		}
#pragma warning restore 0169

		IntPtr id_getParameters;
		public unsafe global::AndroidX.Camera.Core.Impl.IConfig? Parameters {
			get {
				// Zero means the ID has not been looked up yet, so the lookup runs once per
				// wrapper.
				if (id_getParameters == IntPtr.Zero)
					id_getParameters = JNIEnv.GetMethodID (class_ref, "getParameters", "()Landroidx/camera/core/impl/Config;");
				// TransferLocalRef gives the local reference from the call to the wrapper, which
				// frees it.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (JNIEnv.CallObjectMethod (Handle, id_getParameters), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTargetOutputConfigIds;
#pragma warning disable 0169
		static Delegate GetGetTargetOutputConfigIdsHandler ()
		{
			if (cb_getTargetOutputConfigIds == null)
				cb_getTargetOutputConfigIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetOutputConfigIds);
			return cb_getTargetOutputConfigIds;
		}

		static IntPtr n_GetTargetOutputConfigIds (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.IRequestProcessorRequest __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IRequestProcessorRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the C# list of integers into a Java list handle for the caller.
			return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (__this.TargetOutputConfigIds);
		}
#pragma warning restore 0169

		IntPtr id_getTargetOutputConfigIds;
		public unsafe System.Collections.Generic.IList<global::Java.Lang.Integer>? TargetOutputConfigIds {
			get {
				if (id_getTargetOutputConfigIds == IntPtr.Zero)
					id_getTargetOutputConfigIds = JNIEnv.GetMethodID (class_ref, "getTargetOutputConfigIds", "()Ljava/util/List;");
				// The Java list comes back as a JavaList view that takes over the local reference.
				return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getTargetOutputConfigIds), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTemplateId;
#pragma warning disable 0169
		static Delegate GetGetTemplateIdHandler ()
		{
			if (cb_getTemplateId == null)
				cb_getTemplateId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTemplateId);
			return cb_getTemplateId;
		}

		/// <summary>
		/// An int crosses JNI as a plain value, so no handle conversion is needed.
		/// </summary>
		static int n_GetTemplateId (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.IRequestProcessorRequest __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IRequestProcessorRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TemplateId;
		}
#pragma warning restore 0169

		IntPtr id_getTemplateId;
		public unsafe int TemplateId {
			get {
				if (id_getTemplateId == IntPtr.Zero)
					id_getTemplateId = JNIEnv.GetMethodID (class_ref, "getTemplateId", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getTemplateId);
			}
		}

	}
}
