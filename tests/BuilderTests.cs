/*
 * Checks that builder setters reach a host Preview builder through the invokers, and that Java can
 * call setUseCaseEventCallback on a C# builder. Each test makes the builder with
 * JNIEnv.NewHostObject and wraps it as the interface under test. It then reads back what the host
 * stored with JNIEnv.GetHostOption, under the setter's name without "set".
 */
using System.Linq;
using Android.Runtime;
using AndroidX.Camera.Core;
using AndroidX.Camera.Core.Impl;
using AndroidX.Camera.Core.Internal;
using Xunit;

public class BuilderTests {
	/// <summary>
	/// The host's Preview$Builder class implements the thread, target, use-case and event config
	/// builder interfaces, so wrapping it as any of them passes the invoker's check.
	/// </summary>
	const string Preview = "androidx/camera/core/Preview$Builder";

	/// <summary>
	/// Empty peers: each one made with new gets its own handle for the builder to store.
	/// </summary>
	class CaptureUnpacker : Java.Lang.Object, CaptureConfig.IOptionUnpacker {
	}

	class SessionUnpacker : Java.Lang.Object, SessionConfig.IOptionUnpacker {
	}

	class Callback : Java.Lang.Object, UseCase.IEventCallback {
	}

	class EventBuilder : Java.Lang.Object, IUseCaseEventConfigBuilder {
		public UseCase.IEventCallback? Callback;

		public Java.Lang.Object SetUseCaseEventCallback (UseCase.IEventCallback? eventCallback)
		{
			Callback = eventCallback;
			return this;
		}
	}

	[Fact]
	public void BackgroundExecutorIsHandedToTheBuilder ()
	{
		var builder = JNIEnv.NewHostObject (Preview);
		var executor = new Executor ();
		// The host setter returns the builder, so the returned wrapper carries the same handle.
		Assert.Equal (builder, Host.Wrap<IThreadConfigBuilder> (builder).SetBackgroundExecutor (executor)!.Handle);
		Assert.Equal (executor.Handle, JNIEnv.GetHostOption (builder, "BackgroundExecutor"));
	}

	[Fact]
	public void UseCaseDefaultsReachTheConfig ()
	{
		var handle = JNIEnv.NewHostObject (Preview);
		var builder = Host.Wrap<IUseCaseConfigBuilder> (handle);
		var selector = Host.Wrap<CameraSelector> (JNIEnv.NewHostObject ("androidx/camera/core/CameraSelector"));
		var captureType = Host.Wrap<UseCaseConfigFactoryCaptureType> (JNIEnv.NewHostObject ("androidx/camera/core/impl/UseCaseConfigFactory$CaptureType"));
		var capture = Host.Wrap<CaptureConfig> (JNIEnv.NewHostObject ("androidx/camera/core/impl/CaptureConfig"));
		var session = Host.Wrap<SessionConfig> (JNIEnv.NewHostObject ("androidx/camera/core/impl/SessionConfig"));
		var type = Host.Wrap<Java.Lang.Class> (JNIEnv.FindClass ("androidx/camera/core/Preview"));
		var captureUnpacker = new CaptureUnpacker ();
		var sessionUnpacker = new SessionUnpacker ();
		var callback = new Callback ();
		var returned = new [] {
			builder.SetCameraSelector (selector),
			builder.SetCaptureType (captureType),
			builder.SetDefaultCaptureConfig (capture),
			builder.SetDefaultSessionConfig (session),
			builder.SetCaptureOptionUnpacker (captureUnpacker),
			builder.SetSessionOptionUnpacker (sessionUnpacker),
			builder.SetHighResolutionDisabled (true),
			builder.SetZslDisabled (true),
			builder.SetSurfaceOccupancyPriority (3),
			builder.SetTargetClass (type),
			builder.SetUseCaseEventCallback (callback),
			builder.SetTargetName ("preview"),
		};
		Assert.All (returned, r => Assert.Equal (handle, r!.Handle));

		// The host's getUseCaseConfig makes a config over a copy of the builder's options and
		// names it by replacing $Builder with Config. Preview$Builder gives PreviewConfig, which
		// implements TargetConfig.
		var config = builder.UseCaseConfig!.Handle;
		// TargetName is left out here because it is stored as a Java string handle; it is read
		// back through ITargetConfig instead.
		string [] options = ["CameraSelector", "CaptureType", "DefaultCaptureConfig", "DefaultSessionConfig", "CaptureOptionUnpacker",
				"SessionOptionUnpacker", "HighResolutionDisabled", "ZslDisabled", "SurfaceOccupancyPriority", "TargetClass", "UseCaseEventCallback"];
		object [] expected = [selector.Handle, captureType.Handle, capture.Handle, session.Handle, captureUnpacker.Handle,
				sessionUnpacker.Handle, true, true, 3, type.Handle, callback.Handle];
		Assert.Equal (expected, options.Select (o => JNIEnv.GetHostOption (config, o)));
		Assert.Equal ("preview", Host.Wrap<ITargetConfig> (config).TargetName);
	}

	[Fact]
	public void EventCallbackIsHandedBothWays ()
	{
		var builder = JNIEnv.NewHostObject (Preview);
		var callback = new Callback ();
		Assert.Equal (builder, Host.Wrap<IUseCaseEventConfigBuilder> (builder).SetUseCaseEventCallback (callback)!.Handle);
		Assert.Equal (callback.Handle, JNIEnv.GetHostOption (builder, "UseCaseEventCallback"));

		var csharpBuilder = new EventBuilder ();
		var javaCallback = JNIEnv.NewHostObject ("androidx/camera/core/UseCase$EventCallback");
		// Plays Java. JNIEnv.Call finds the connector on the interface method and runs the
		// invoker's n_ handler. The handler wraps the host callback in an IEventCallbackInvoker
		// and calls EventBuilder, whose returned this comes back as its handle.
		Assert.Equal (csharpBuilder.Handle, Host.Call (csharpBuilder.Handle, "setUseCaseEventCallback", "(Landroidx/camera/core/UseCase$EventCallback;)Ljava/lang/Object;", new JValue (javaCallback)));
		Assert.Equal (javaCallback, csharpBuilder.Callback!.Handle);
	}
}
