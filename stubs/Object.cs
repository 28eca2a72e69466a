// Stand-in for the Android runtime's Java.Lang.Object and the host's other Java types that the bindings use.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	public class Object : IJavaObject {
		// Made with new, the object is a managed peer with a handle of its own.
		public Object () => Handle = JNIEnv.Add (this);

		public Object (IntPtr handle, JniHandleOwnership transfer) => Handle = handle;

		public IntPtr Handle { get; }

		public virtual JniPeerMembers JniPeerMembers => null!;

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => GetType ();

		protected virtual void Dispose (bool disposing) { }

		public override string? ToString () => JNIEnv.Text (Handle);

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		// A managed peer's handle gives the peer; any other is wrapped in T, or for an interface in the invoker
		// that its [Register] names, whose constructor may reject it.
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JNIEnv.Get (handle) is Object peer)
				return (T) (object) peer;
			var type = typeof (T).IsInterface ? typeof (T).Assembly.GetType (typeof (T).GetCustomAttribute<RegisterAttribute> ()!.Connector!, true)! : typeof (T);
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions,
					null, [handle, transfer], null)!;
		}
	}

	public class Class : Object {
		public Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	public class Integer : Object {
		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Util.Concurrent {
	public interface IExecutor : IJavaObject {
	}
}

namespace Android.Util {
	public class Size : Java.Lang.Object {
		public Size (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Content {
	public class Context : Java.Lang.Object {
		public Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
