/*
 * Checks how the camera target-config builder interfaces bridge C# and Java host objects, in both
 * directions. Java builders are wrapped as C# interfaces, their setters are called, and the values
 * are read back from a config made from the builder, including the fallbacks used when nothing was
 * set. A C# builder is also called from Java. Wrapping an object of the wrong Java type must
 * throw.
 */
using System;
using Android.Runtime;
using AndroidX.Camera.Core.Internal;
using Xunit;

public class TargetTests {
	/// <summary>
	/// JNI-style name of the Java builder class; '$' marks a nested class.
	/// </summary>
	const string ImageCapture = "androidx/camera/core/ImageCapture$Builder";

	/// <summary>
	/// C# builder that Java calls into; each setter keeps its argument and returns this, so a
	/// chained call hands back the same handle.
	/// </summary>
	class TargetBuilder : Java.Lang.Object, ITargetConfigBuilder {
		public string? Name;
		public Java.Lang.Class? Class;

		public Java.Lang.Object SetTargetName (string? targetName)
		{
			Name = targetName;
			return this;
		}

		public Java.Lang.Object SetTargetClass (Java.Lang.Class? targetClass)
		{
			Class = targetClass;
			return this;
		}
	}

	[Fact]
	public void TargetIsReadBackFromTheConfig ()
	{
		var builder = JNIEnv.NewHostObject (ImageCapture);
		var target = Host.Wrap<ITargetConfigBuilder> (builder);
		var type = Host.Wrap<Java.Lang.Class> (JNIEnv.FindClass ("androidx/camera/core/ImageCapture"));
		// The setters must return the wrapped builder itself, not a copy.
		Assert.Equal (builder, target.SetTargetName ("front")!.Handle);
		Assert.Equal (builder, target.SetTargetClass (type)!.Handle);

		var config = Host.Wrap<ITargetConfig> (Host.UseCaseConfig (builder));
		Assert.Equal ("front", config.TargetName);
		// A name was set, so the fallback "none" is ignored.
		Assert.Equal ("front", config.GetTargetName ("none"));
		Assert.Equal (type.Handle, config.TargetClass!.Handle);
		Assert.Equal (type.Handle, config.GetTargetClass (null!).Handle);

		// Fresh builder with nothing set, so each getter returns the default it was passed.
		var unnamed = Host.Wrap<ITargetConfig> (Host.UseCaseConfig (JNIEnv.NewHostObject (ImageCapture)));
		Assert.Equal ("none", unnamed.GetTargetName ("none"));
		Assert.Equal (type.Handle, unnamed.GetTargetClass (type).Handle);

		Assert.Equal ("OPTION_TARGET_NAME", ITargetConfig.OptionTargetName!.ToString ());
		Assert.Equal ("OPTION_TARGET_CLASS", ITargetConfig.OptionTargetClass!.ToString ());
	}

	[Fact]
	public void IoExecutorIsHandedToTheBuilder ()
	{
		var builder = JNIEnv.NewHostObject (ImageCapture);
		var executor = new Executor ();
		Assert.Equal (builder, Host.Wrap<IIoConfigBuilder> (builder).SetIoExecutor (executor)!.Handle);
		Assert.Equal (executor.Handle, JNIEnv.GetHostOption (builder, "IoExecutor"));
	}

	[Fact]
	public void JavaNamesTheTargetOfACSharpBuilder ()
	{
		var builder = new TargetBuilder ();
		var type = JNIEnv.FindClass ("androidx/camera/core/Preview");
		// The JNI signature must match the C# setter's parameter and return types for Java to
		// reach it.
		Assert.Equal (builder.Handle, Host.Call (builder.Handle, "setTargetName", "(Ljava/lang/String;)Ljava/lang/Object;", new JValue (JNIEnv.NewString ("back"))));
		Assert.Equal (builder.Handle, Host.Call (builder.Handle, "setTargetClass", "(Ljava/lang/Class;)Ljava/lang/Object;", new JValue (type)));
		Assert.Equal ("back", builder.Name);
		Assert.Equal (type, builder.Class!.Handle);
	}

	[Fact]
	public void AnObjectOfAnotherJavaTypeIsNoBuilder ()
	{
		var config = JNIEnv.NewHostObject ("androidx/camera/core/ImageCaptureConfig");
		// The object is not of the builder's Java type, so wrapping it fails.
		var e = Assert.Throws<InvalidCastException> (() => Host.Wrap<ITargetConfigBuilder> (config));
		Assert.Equal ("Unable to convert instance of type 'androidx.camera.core.ImageCaptureConfig' to type 'androidx.camera.core.internal.TargetConfig.Builder'.", e.Message);
	}
}
