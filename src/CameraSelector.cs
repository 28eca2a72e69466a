/*
 * Managed peer for a Java camera selector. It only wraps an existing handle, which
 * SetCameraSelector passes on to Java.
 */
using System;
using Android.Runtime;

namespace AndroidX.Camera.Core {
	public class CameraSelector : global::Java.Lang.Object {
		protected CameraSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
