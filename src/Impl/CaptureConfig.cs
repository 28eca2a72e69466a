using System;
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {
	[global::Android.Runtime.Register ("androidx/camera/core/impl/CaptureConfig", DoNotGenerateAcw=true)]
	public class CaptureConfig : global::Java.Lang.Object {
		public interface IOptionUnpacker : IJavaObject {
		}

		protected CaptureConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
