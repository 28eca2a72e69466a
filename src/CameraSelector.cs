using System;
using Android.Runtime;

namespace AndroidX.Camera.Core {
	[global::Android.Runtime.Register ("androidx/camera/core/CameraSelector", DoNotGenerateAcw=true)]
	public class CameraSelector : global::Java.Lang.Object {
		protected CameraSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
