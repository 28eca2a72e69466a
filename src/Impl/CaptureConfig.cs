/*
 * Peer for a Java capture config and its nested option unpacker interface. The builder setters
 * send both to Java by handle.
 */
using System;
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {
	public class CaptureConfig : global::Java.Lang.Object {
		public interface IOptionUnpacker : IJavaObject {
		}

		protected CaptureConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
