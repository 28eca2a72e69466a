// Plays the host: names a Java ImageCapture builder's target through the bindings and reads it back from its
// config.
using System;
using Android.Runtime;
using AndroidX.Camera.Core.Internal;

static T Wrap<T> (IntPtr handle) where T : class, IJavaObject => Java.Lang.Object.GetObject<T> (handle, JniHandleOwnership.DoNotTransfer)!;

static unsafe IntPtr Call (IntPtr obj, string name, string signature, params JValue [] args)
{
	fixed (JValue* p = args)
		return JNIEnv.CallObjectMethod (obj, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (obj), name, signature), p);
}

var builder = JNIEnv.NewHostObject ("androidx/camera/core/ImageCapture$Builder");
var target = Wrap<ITargetConfigBuilder> (builder);
target.SetTargetName ("rear-capture");
target.SetTargetClass (Wrap<Java.Lang.Class> (JNIEnv.FindClass ("androidx/camera/core/ImageCapture")));
Wrap<IIoConfigBuilder> (builder).SetIoExecutor (new Executor ());

var config = Wrap<ITargetConfig> (Call (builder, "getUseCaseConfig", "()Landroidx/camera/core/impl/UseCaseConfig;"));
Console.WriteLine ($"target name: {config.TargetName}");
Console.WriteLine ($"target class: {config.TargetClass}");
var unnamed = Wrap<ITargetConfig> (Call (JNIEnv.NewHostObject ("androidx/camera/core/Preview$Builder"), "getUseCaseConfig", "()Landroidx/camera/core/impl/UseCaseConfig;"));
Console.WriteLine ($"unnamed target: {unnamed.GetTargetName ("(none)")}");

class Executor : Java.Lang.Object, Java.Util.Concurrent.IExecutor {
}

