/*
 * Binds UseCase with only a handle-taking constructor, plus its memberless EventCallback interface
 * and the invoker that wraps Java implementations of it.
 */
using System;
using Android.Runtime;

namespace AndroidX.Camera.Core {
	public class UseCase : global::Java.Lang.Object {
		/// <summary>
		/// The third argument names the nested invoker used to wrap Java callbacks; "+" marks a
		/// nested type.
		/// </summary>
		[global::Android.Runtime.Register ("androidx/camera/core/UseCase$EventCallback", "", "AndroidX.Camera.Core.UseCase+IEventCallbackInvoker")]
		public interface IEventCallback : IJavaObject {
		}

		internal class IEventCallbackInvoker : global::Java.Lang.Object, IEventCallback {
			public IEventCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		}

		protected UseCase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
