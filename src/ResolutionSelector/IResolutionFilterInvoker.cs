/*
 * Wraps a Java ResolutionFilter so C# code can call filter on it, and holds the handler that lets
 * Java call filter on a C# implementation. Construction validates the handle against the interface
 * and keeps the object's runtime class as class_ref for method lookup. Going out, Filter turns the
 * managed size list into a Java list, calls filter with the rotation and converts the returned
 * Java list back. Coming in, n_Filter does the reverse conversions around the managed Filter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.ResolutionSelector
{
	[global::Android.Runtime.Register ("androidx/camera/core/resolutionselector/ResolutionFilter", DoNotGenerateAcw=true)]
	internal class IResolutionFilterInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.ResolutionSelector.IResolutionFilter {
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/resolutionselector/ResolutionFilter", typeof (IResolutionFilterInvoker));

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

		public static new global::AndroidX.Camera.Core.ResolutionSelector.IResolutionFilter GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ResolutionSelector.IResolutionFilter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.resolutionselector.ResolutionFilter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IResolutionFilterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_filter_Ljava_util_List_I;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is made on the first request and cached in the static field, so every later
		/// request gets the same one.
		/// </summary>
		static Delegate GetFilter_Ljava_util_List_IHandler ()
		{
			if (cb_filter_Ljava_util_List_I == null)
				cb_filter_Ljava_util_List_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Filter_Ljava_util_List_I);
			return cb_filter_Ljava_util_List_I;
		}

		static IntPtr n_Filter_Ljava_util_List_I (IntPtr jnienv, IntPtr native__this, IntPtr native_sizes, int rotation)
		{
			global::AndroidX.Camera.Core.ResolutionSelector.IResolutionFilter __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ResolutionSelector.IResolutionFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the incoming list reference with the Java caller.
			System.Collections.Generic.IList<global::Android.Util.Size>? sizes = global::Android.Runtime.JavaList<global::Android.Util.Size>.FromJniHandle (native_sizes, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local list handle for Java.
			return global::Android.Runtime.JavaList<global::Android.Util.Size>.ToLocalJniHandle (__this.Filter (sizes, rotation));
		}
#pragma warning restore 0169

		IntPtr id_filter_Ljava_util_List_I;
		public unsafe System.Collections.Generic.IList<global::Android.Util.Size>? Filter (System.Collections.Generic.IList<global::Android.Util.Size>? sizes, int rotation)
		{
			if (id_filter_Ljava_util_List_I == IntPtr.Zero)
				id_filter_Ljava_util_List_I = JNIEnv.GetMethodID (class_ref, "filter", "(Ljava/util/List;I)Ljava/util/List;");
			// A null sizes list goes to Java as a zero handle. Otherwise this is a new local
			// reference that this method owns.
			IntPtr native_sizes = global::Android.Runtime.JavaList<global::Android.Util.Size>.ToLocalJniHandle (sizes);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_sizes);
			__args [1] = new JValue (rotation);
			System.Collections.Generic.IList<global::Android.Util.Size>? __ret = global::Android.Runtime.JavaList<global::Android.Util.Size>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_filter_Ljava_util_List_I, __args), JniHandleOwnership.TransferLocalRef);
			// Deleted only after the call and after the result is converted, because Java reads
			// the list during the call.
			JNIEnv.DeleteLocalRef (native_sizes);
			return __ret;
		}

	}
}
