/*
 * Peer for a Java session config and its nested option unpacker interface, both sent to Java by
 * builder setters.
 */
using System;
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {
	public class SessionConfig : global::Java.Lang.Object {
		public interface IOptionUnpacker : IJavaObject {
		}

		protected SessionConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
