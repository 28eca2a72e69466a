// Plays the host: names a Java ImageCapture builder's target through the bindings and reads it back from its
// config, then calls a C# resolution filter as Java would.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Util;
using AndroidX.Camera.Core.Impl;
using AndroidX.Camera.Core.Internal;
using AndroidX.Camera.Core.ResolutionSelector;

// DoNotTransfer leaves the JNI reference with the caller, so one handle such as builder can be
// wrapped again as several interfaces.
static T Wrap<T> (IntPtr handle) where T : class, IJavaObject => Java.Lang.Object.GetObject<T> (handle, JniHandleOwnership.DoNotTransfer)!;

// Resolves the method on the object's runtime class by name and JNI signature on every call, then
// invokes it and returns a local reference.
static unsafe IntPtr Call (IntPtr obj, string name, string signature, params JValue [] args)
{
	// fixed pins the argument array so the pointer stays valid through the JNI call.
	fixed (JValue* p = args)
		return JNIEnv.CallObjectMethod (obj, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (obj), name, signature), p);
}

var builder = JNIEnv.NewHostObject ("androidx/camera/core/ImageCapture$Builder");
// All three wrappers below share one Java builder, so each setter acts on the same object; their
// return values are ignored.
var target = Wrap<ITargetConfigBuilder> (builder);
target.SetTargetName ("rear-capture");
target.SetTargetClass (Wrap<Java.Lang.Class> (JNIEnv.FindClass ("androidx/camera/core/ImageCapture")));
Wrap<IIoConfigBuilder> (builder).SetIoExecutor (new Executor ());

// UseCaseConfig comes back typed as a plain object, so its handle is rewrapped as ITargetConfig to
// read the target.
var config = Wrap<ITargetConfig> (Wrap<IUseCaseConfigBuilder> (builder).UseCaseConfig!.Handle);
Console.WriteLine ($"target name: {config.TargetName}");
Console.WriteLine ($"target class: {config.TargetClass}");
// No name is set on this Preview builder, so the overload that takes a fallback value is used.
var unnamed = Wrap<ITargetConfig> (Wrap<IUseCaseConfigBuilder> (JNIEnv.NewHostObject ("androidx/camera/core/Preview$Builder")).UseCaseConfig!.Handle);
Console.WriteLine ($"unnamed target: {unnamed.GetTargetName ("(none)")}");

var sizes = new [] { "3840x2160", "1920x1080", "1280x720", "640x480" }.Select (s => Wrap<Size> (JNIEnv.NewHostObject ("android/util/Size", s))).ToList ();
// Calling filter through JNI enters HdFilter the way Java would, with rotation 0.
var kept = Call (new HdFilter ().Handle, "filter", "(Ljava/util/List;I)Ljava/util/List;", new JValue (JavaList<Size>.ToLocalJniHandle (sizes)), new JValue (0));
// TransferLocalRef gives the list's local reference to the wrapper, which frees it.
Console.WriteLine ($"kept sizes: {string.Join (", ", JavaList<Size>.FromJniHandle (kept, JniHandleOwnership.TransferLocalRef)!)}");

class Executor : Java.Lang.Object, Java.Util.Concurrent.IExecutor {
}

// Keeps the sizes no wider than full HD.
class HdFilter : Java.Lang.Object, IResolutionFilter {
	/// <summary>
	/// Width is the text before 'x' in Size.ToString: "3840x2160" gives 3840 and is dropped, while
	/// 1920, 1280 and 640 are kept.
	/// </summary>
	public IList<Size>? Filter (IList<Size>? sizes, int rotation) => sizes!.Where (s => int.Parse (s.ToString ()!.Split ('x') [0]) <= 1920).ToList ();
}
