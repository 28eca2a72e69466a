// Stand-in for the Android runtime's JNIEnv and the JVM under it: Java objects live in one table, a handle is
// an index into it, and references need no bookkeeping.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime {
	record JClass (string Name, string [] Interfaces);

	public static unsafe class JNIEnv {
		static readonly List<object?> objects = [null];
		static readonly Dictionary<string, IntPtr> named = [];

		internal static IntPtr Add (object entry)
		{
			lock (objects) {
				objects.Add (entry);
				return objects.Count - 1;
			}
		}

		internal static object? Get (IntPtr handle)
		{
			lock (objects)
				return objects [(int) handle];
		}

		// Classes and static fields are made once, under their names.
		static IntPtr Named (string name, Func<object> make)
		{
			lock (objects) {
				if (!named.TryGetValue (name, out var handle))
					named [name] = handle = Add (make ());
				return handle;
			}
		}

		public static IntPtr FindClass (string name)
		{
			return Named (name, () => new JClass (name, HostObject.Interfaces.GetValueOrDefault (name, [])));
		}

		internal static IntPtr StaticField (string typeName, string id)
		{
			int dot = id.IndexOf ('.');
			return Named (typeName + "." + id, () => new HostObject (id [(dot + 2)..^1], id [..dot], []));
		}

		// Makes an object of one of the host's Java classes, with its text (Java's toString) and its options.
		public static IntPtr NewHostObject (string className, string? text = null, params (string Name, object? Value) [] options)
		{
			return Add (new HostObject (className, text, options.ToDictionary (o => o.Name, o => o.Value)));
		}

		// What the host reads from its own object: a reference as its handle, an int or a boolean.
		public static object? GetHostOption (IntPtr handle, string name)
		{
			return ((HostObject) Get (handle)!).Options.GetValueOrDefault (name);
		}

		internal static string? Text (IntPtr handle)
		{
			return Get (handle) switch {
				string text => text,
				JClass c => "class " + c.Name.Replace ('/', '.'),
				HostObject o => o.Text ?? o.ClassName + "@" + handle,
				var other => other?.GetType ().FullName,
			};
		}

		// A managed peer's class implements the Java interfaces that its C# interfaces register.
		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return Get (jobject) switch {
				HostObject o => FindClass (o.ClassName),
				Java.Lang.Object peer => Named (peer.GetType ().FullName!, () => new JClass (peer.GetType ().FullName!.Replace ('.', '/'),
						peer.GetType ().GetInterfaces ().SelectMany (i => i.GetCustomAttributes<RegisterAttribute> ()).Select (r => r.Name).ToArray ())),
				_ => FindClass ("java/lang/Object"),
			};
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			var type = (JClass) Get (GetObjectClass (obj))!;
			var name = ((JClass) Get (clazz)!).Name;
			return type.Name == name || type.Interfaces.Contains (name);
		}

		public static string GetClassNameFromInstance (IntPtr obj)
		{
			return ((JClass) Get (GetObjectClass (obj))!).Name.Replace ('/', '.');
		}

		public static IntPtr NewGlobalRef (IntPtr handle) => handle;

		public static void DeleteGlobalRef (IntPtr handle) { }

		public static void DeleteLocalRef (IntPtr handle) { }

		// A method id is the handle of a MethodId that holds "name.signature".
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return Add (new MethodId (name + "." + signature));
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms = null)
		{
			return (IntPtr) (Call (jobject, ((MethodId) Get (jmethod)!).Id, (long*) parms) ?? IntPtr.Zero);
		}

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms = null)
		{
			return (int) Call (jobject, ((MethodId) Get (jmethod)!).Id, (long*) parms)!;
		}

		public static IntPtr NewString (string? text) => text == null ? IntPtr.Zero : Add (text);

		public static string? GetString (IntPtr handle, JniHandleOwnership transfer) => (string?) Get (handle);

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value?.Handle ?? IntPtr.Zero;

		// A Java call: the arguments are read by the signature's parameter types; a host object answers from its
		// class, a managed peer through the handler that its interface's [Register] connector names.
		internal static object? Call (IntPtr self, string id, long* args)
		{
			int dot = id.IndexOf ('.');
			string name = id [..dot], signature = id [(dot + 1)..];
			var values = ParameterTypes (signature).Select ((type, i) => type switch {
				'I' => (object) (int) args [i],
				'Z' => args [i] != 0,
				_ => (IntPtr) args [i],
			}).ToArray ();
			if (Get (self) is HostObject host)
				return host.Call (self, name, values);
			foreach (var method in Get (self)!.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ()))
				if (method.GetCustomAttribute<RegisterAttribute> () is { } r && r.Name == name && r.Signature == signature) {
					var connector = r.Connector!.Split (':');
					var getHandler = Type.GetType (connector [1], true)!.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!;
					return ((Delegate) getHandler.Invoke (null, null)!).DynamicInvoke ([IntPtr.Zero, self, .. values]);
				}
			throw new MissingMethodException (GetClassNameFromInstance (self), name);
		}

		static IEnumerable<char> ParameterTypes (string signature)
		{
			for (int i = 1; signature [i] != ')'; i++) {
				yield return signature [i];
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
			}
		}

		record MethodId (string Id);
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public readonly struct JValue {
		readonly long value;

		public JValue (IntPtr value) => this.value = value;

		public JValue (int value) => this.value = value;

		public JValue (bool value) => this.value = value ? 1 : 0;
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.All)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) => Name = name;

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public class XAPeerMembers : Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false) : base (jniPeerTypeName, managedPeerType) { }
	}

	// The list helper of the IList<T> members: a Java list is a list of handles.
	public static class JavaList<T> where T : class, IJavaObject {
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return (JNIEnv.Get (handle) as List<IntPtr>)?.Select (item => Java.Lang.Object.GetObject<T> (item, JniHandleOwnership.DoNotTransfer)!).ToList ();
		}

		public static IntPtr ToLocalJniHandle (IList<T>? items)
		{
			return items == null ? IntPtr.Zero : JNIEnv.Add (items.Select (item => item.Handle).ToList ());
		}
	}
}
