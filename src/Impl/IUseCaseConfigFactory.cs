/*
 * Java UseCaseConfigFactory interface with no members; Register routes peerless handles to
 * IUseCaseConfigFactoryInvoker.
 */
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {
	[global::Android.Runtime.Register ("androidx/camera/core/impl/UseCaseConfigFactory", "", "AndroidX.Camera.Core.Impl.IUseCaseConfigFactoryInvoker")]
	public interface IUseCaseConfigFactory : IJavaObject {
	}
}
