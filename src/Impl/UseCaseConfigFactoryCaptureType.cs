using System;
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {
	[global::Android.Runtime.Register ("androidx/camera/core/impl/UseCaseConfigFactory$CaptureType", DoNotGenerateAcw=true)]
	public class UseCaseConfigFactoryCaptureType : global::Java.Lang.Object {
		protected UseCaseConfigFactoryCaptureType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
