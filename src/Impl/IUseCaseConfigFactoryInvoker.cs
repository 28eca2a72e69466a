/*
 * Wrapper created for IUseCaseConfigFactory handles, such as NewInstance results. It passes handle
 * and ownership straight to the base.
 */
using System;
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl
{
	internal class IUseCaseConfigFactoryInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Impl.IUseCaseConfigFactory {
		public IUseCaseConfigFactoryInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
