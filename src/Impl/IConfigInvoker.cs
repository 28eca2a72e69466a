/*
 * Wraps Java Config handles for IConfig. Unlike the other invokers, it hands the handle to the
 * base without a type check.
 */
using System;
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl
{
	internal class IConfigInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Impl.IConfig {
		public IConfigInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
