using System;
using Android.Runtime;

// Plays Java: wraps the host's objects and calls methods through JNIEnv, as the host would.
static unsafe class Host {
	public static T Wrap<T> (IntPtr handle) where T : class, IJavaObject
	{
		return Java.Lang.Object.GetObject<T> (handle, JniHandleOwnership.DoNotTransfer)!;
	}

	public static IntPtr Call (IntPtr obj, string name, string signature, params JValue [] args)
	{
		fixed (JValue* p = args)
			return JNIEnv.CallObjectMethod (obj, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (obj), name, signature), p);
	}

	public static IntPtr UseCaseConfig (IntPtr builder)
	{
		return Call (builder, "getUseCaseConfig", "()Landroidx/camera/core/impl/UseCaseConfig;");
	}
}

class Executor : Java.Lang.Object, Java.Util.Concurrent.IExecutor {
}
