using System;
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl
{
	[global::Android.Runtime.Register ("androidx/camera/core/impl/UseCaseConfigFactory", DoNotGenerateAcw=true)]
	internal class IUseCaseConfigFactoryInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Impl.IUseCaseConfigFactory {
		public IUseCaseConfigFactoryInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
