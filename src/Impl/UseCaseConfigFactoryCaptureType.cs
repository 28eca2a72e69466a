/*
 * Peer for a Java capture type value; SetCaptureType sends its Handle to Java.
 */
using System;
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {
	public class UseCaseConfigFactoryCaptureType : global::Java.Lang.Object {
		protected UseCaseConfigFactoryCaptureType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
