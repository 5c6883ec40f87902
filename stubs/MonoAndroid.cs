// Stand-in for Mono.Android, which with a JVM exists only on a device. Java objects are .NET objects
// in one handle table, and a JNI call is a reflection call on the object by the Java name.
using System.Collections;
using System.Reflection;
using Android.Runtime;

namespace Android.Runtime {
	public class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		/// <summary>
		/// The signature argument is dropped in this stub; Mono.Android's RegisterAttribute keeps
		/// it as Signature.
		/// </summary>
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Connector = connector;
		}

		public string Name { get; }
		public string Connector { get; }
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	public struct JValue {
		internal readonly object Value;

		public JValue (bool value) { Value = value; }
		public JValue (int value) { Value = value; }
		public JValue (float value) { Value = value; }
		public JValue (IntPtr handle) { Value = JNIEnv.Resolve (handle); }
		public JValue (IJavaObject value) { Value = JNIEnv.Resolve (value?.Handle ?? IntPtr.Zero); }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged in this stub, where Mono.Android wraps it so that a
		/// managed exception is handed to Java instead of crossing the JNI boundary.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JNIEnv {
		static readonly Dictionary<IntPtr, object> objects = new ();
		static readonly Dictionary<object, IntPtr> handles = new (ReferenceEqualityComparer.Instance);

		public static IntPtr ToLocalJniHandle (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (!handles.TryGetValue (value, out var handle))
				objects [handles [value] = handle = objects.Count + 1] = value;
			return handle;
		}

		internal static object Resolve (IntPtr handle) => handle == IntPtr.Zero ? null : objects [handle];

		public static IntPtr FindClass (string classname) => ToLocalJniHandle (classname);
		/// <summary>
		/// The class handle is ignored in this stub, unlike JNI, which looks the method up on that
		/// class and fails when it is absent.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => ToLocalJniHandle (new [] { name, signature });
		public static IntPtr NewString (string text) => ToLocalJniHandle (text);
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) Resolve (value);

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Call (jobject, jmethod, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (bool) Call (jobject, jmethod, parms);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (int) Call (jobject, jmethod, parms);
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (double) Call (jobject, jmethod, parms);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => ToLocalJniHandle (Call (jobject, jmethod, parms));

		// Calls the Java method of that name; without one, a getX, isX or setX reads or writes property X or IsX.
		static object Call (IntPtr jobject, IntPtr jmethod, JValue [] parms)
		{
			var target = Resolve (jobject);
			var name = ((string []) Resolve (jmethod)) [0];
			var args = Array.ConvertAll (parms, p => p.Value);
			var type = target.GetType ();
			var x = name.StartsWith ("is") ? name [2..] : name [3..];
			var property = type.GetProperty (x) ?? type.GetProperty ("Is" + x);
			var method = type.GetMethods ().FirstOrDefault (m => m.Name == name && m.GetParameters ().Length == args.Length)
				?? (args.Length == 0 ? property?.GetMethod : property?.SetMethod)
				?? throw new MissingMethodException (type.Name, name);
			return method.Invoke (target, args);
		}

		// Java calling a listener that C# implements: the handler named by the connector of the
		// interface member registered under that Java name gets the JNI handles.
		internal static void CallListener (object listener, string name, params object [] args)
		{
			var member = listener.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())
				.First (m => m.GetCustomAttribute<RegisterAttribute> ()?.Name == name);
			var connector = member.GetCustomAttribute<RegisterAttribute> ().Connector.Split (':');
			var handler = Type.GetType (connector [1], true).GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			var handles = new [] { IntPtr.Zero, ToLocalJniHandle (listener) }.Concat (args.Select (ToLocalJniHandle));
			((Delegate) handler.Invoke (null, null)).DynamicInvoke (handles.Cast<object> ().ToArray ());
		}
	}

	public static class JavaCollection<T> {
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return ((IEnumerable) JNIEnv.Resolve (handle))?.Cast<object> ().Select (o => (T) Java.Lang.Object.GetObject (o, transfer, typeof (T))).ToList ();
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			return JNIEnv.ToLocalJniHandle (items?.Select (i => i is IJavaObject o ? JNIEnv.Resolve (o.Handle) : i).ToList ());
		}
	}

	public static class JavaList<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (IList<T>) JavaCollection<T>.FromJniHandle (handle, transfer);
		public static IntPtr ToLocalJniHandle (IList<T> items) => JavaCollection<T>.ToLocalJniHandle (items);
	}

	public static class JavaDictionary<K, V> {
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var map = (IDictionary) JNIEnv.Resolve (handle);
			return map?.Keys.Cast<object> ().ToDictionary (k => (K) Java.Lang.Object.GetObject (k, transfer, typeof (K)), k => (V) Java.Lang.Object.GetObject (map [k], transfer, typeof (V)));
		}
	}
}

namespace Java.Lang {
	public class Object : IJavaObject {
		public Object ()
		{
			Handle = JNIEnv.ToLocalJniHandle (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			// The ownership argument is ignored here; Mono.Android's constructor takes over or
			// copies the reference as that argument says.
			Handle = handle;
		}

		public IntPtr Handle { get; }

		/// <summary>
		/// Does nothing in this stub, while Mono.Android's Dispose releases the object's JNI
		/// reference.
		/// </summary>
		public void Dispose ()
		{
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (JNIEnv.Resolve (handle), transfer, typeof (T));
		}

		// An object that already is of the type comes back as it is; else the type's invoker, or the
		// bound class itself, wraps its handle.
		internal static object GetObject (object value, JniHandleOwnership transfer, Type type)
		{
			if (value == null || type.IsInstanceOfType (value))
				return value;
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector, true);
			var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			return Activator.CreateInstance (type, flags, null, new object [] { JNIEnv.ToLocalJniHandle (value), transfer }, null);
		}
	}

	public sealed class Float : Object {
		readonly float value;

		public Float (float value)
		{
			this.value = value;
		}

		public float FloatValue () => value;
	}
}

namespace Android.Views {
	public class ViewGroup : Java.Lang.Object {
	}
}
