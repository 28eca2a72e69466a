/*
 * Checks calls in both directions: Java-side request objects read from C#, and C# request,
 * provider and filter implementations called as Java would call them, through Host.Call and
 * JNIEnv.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using AndroidX.Camera.Core.Impl;
using AndroidX.Camera.Core.ResolutionSelector;
using Xunit;

public class CallbackTests {
	class Request : Java.Lang.Object, IRequestProcessorRequest {
		public IConfig? Parameters { get; init; }
		public IList<Java.Lang.Integer>? TargetOutputConfigIds { get; init; }
		public int TemplateId { get; init; }
	}

	class Factory : Java.Lang.Object, IUseCaseConfigFactory {
	}

	class Provider : Java.Lang.Object, IUseCaseConfigFactoryProvider {
		public readonly Factory Made = new ();
		public Context? Context;

		public IUseCaseConfigFactory? NewInstance (Context? context)
		{
			Context = context;
			return Made;
		}
	}

	// Keeps the sizes no wider than 1280, widest last.
	class SizeFilter : Java.Lang.Object, IResolutionFilter {
		/// <summary>
		/// Records the rotation Java passed, so the test can check that it arrived.
		/// </summary>
		public int Rotation;

		public IList<Size>? Filter (IList<Size>? sizes, int rotation)
		{
			Rotation = rotation;
			// The width is parsed from the size's text. Of 1920x1080, 640x480 and 1280x720, only
			// 1920 is dropped, and Reverse turns the rest into 1280x720, 640x480.
			return sizes!.Where (s => int.Parse (s.ToString ()!.Split ('x') [0]) <= 1280).Reverse ().ToList ();
		}
	}

	[Fact]
	public unsafe void RequestIsReadBothWays ()
	{
		var parameters = JNIEnv.NewHostObject ("androidx/camera/core/ImageCaptureConfig");
		// Host Integer objects whose text is the number, so ToString gives "4" and "7".
		var ids = new [] { "4", "7" }.Select (id => Host.Wrap<Java.Lang.Integer> (JNIEnv.NewHostObject ("java/lang/Integer", id))).ToList ();
		// HostRequest implements RequestProcessor$Request, and its getters answer from these
		// options.
		var request = Host.Wrap<IRequestProcessorRequest> (JNIEnv.NewHostObject ("androidx/camera/core/impl/HostRequest", null,
				("TemplateId", 2), ("Parameters", parameters), ("TargetOutputConfigIds", JavaList<Java.Lang.Integer>.ToLocalJniHandle (ids))));
		Assert.Equal (2, request.TemplateId);
		Assert.Equal (parameters, request.Parameters!.Handle);
		Assert.Equal (["4", "7"], request.TargetOutputConfigIds!.Select (id => id.ToString ()));

		var mine = new Request { Parameters = request.Parameters, TargetOutputConfigIds = ids, TemplateId = 3 };
		// getTemplateId returns an int, so the call goes through CallIntMethod rather than
		// Host.Call.
		Assert.Equal (3, JNIEnv.CallIntMethod (mine.Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (mine.Handle), "getTemplateId", "()I")));
		Assert.Equal (parameters, Host.Call (mine.Handle, "getParameters", "()Landroidx/camera/core/impl/Config;"));
		var read = JavaList<Java.Lang.Integer>.FromJniHandle (Host.Call (mine.Handle, "getTargetOutputConfigIds", "()Ljava/util/List;"), JniHandleOwnership.TransferLocalRef);
		Assert.Equal (["4", "7"], read!.Select (id => id.ToString ()));
	}

	[Fact]
	public void JavaGetsTheFactoryOfACSharpProvider ()
	{
		var provider = new Provider ();
		var context = JNIEnv.NewHostObject ("android/content/Context");
		// The returned handle is Made's own, because Made is a managed peer. The context host
		// object reaches NewInstance wrapped as a Context.
		Assert.Equal (provider.Made.Handle, Host.Call (provider.Handle, "newInstance", "(Landroid/content/Context;)Landroidx/camera/core/impl/UseCaseConfigFactory;", new JValue (context)));
		Assert.Equal (context, provider.Context!.Handle);
	}

	[Fact]
	public void JavaGetsTheSizesThatACSharpFilterKeeps ()
	{
		var filter = new SizeFilter ();
		var sizes = new [] { "1920x1080", "640x480", "1280x720" }.Select (s => Host.Wrap<Size> (JNIEnv.NewHostObject ("android/util/Size", s))).ToList ();
		var kept = Host.Call (filter.Handle, "filter", "(Ljava/util/List;I)Ljava/util/List;", new JValue (JavaList<Size>.ToLocalJniHandle (sizes)), new JValue (90));
		Assert.Equal (["1280x720", "640x480"], JavaList<Size>.FromJniHandle (kept, JniHandleOwnership.TransferLocalRef)!.Select (s => s.ToString ()));
		Assert.Equal (90, filter.Rotation);
	}
}
