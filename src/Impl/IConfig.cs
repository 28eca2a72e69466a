/*
 * Memberless binding for the Java Config interface; Register names IConfigInvoker as its wrapper.
 */
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {
	[global::Android.Runtime.Register ("androidx/camera/core/impl/Config", "", "AndroidX.Camera.Core.Impl.IConfigInvoker")]
	public interface IConfig : IJavaObject {
	}
}
