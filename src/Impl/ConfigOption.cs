/*
 * Bare peer for a Java config option, built only from an existing handle.
 */
using System;
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {
	public class ConfigOption : global::Java.Lang.Object {
		protected ConfigOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
