using System;
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {
	[global::Android.Runtime.Register ("androidx/camera/core/impl/Config$Option", DoNotGenerateAcw=true)]
	public class ConfigOption : global::Java.Lang.Object {
		protected ConfigOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
