// Stand-in for .NET for Android's JNIEnv. It loads the JDK's JVM into this process and makes the JNI calls for real,
// through the JNI function table at the indices of the JDK's include/jni.h.
// The JVM's signal handlers sit in front of .NET's: a NullReferenceException that .NET would raise from a hardware
// fault ends the process instead, so code that runs here checks for null.
using System;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Android.Runtime {
	public static unsafe class JNIEnv {
		static IntPtr vm;
		static readonly object gate = new ();
		[ThreadStatic] static IntPtr env;
		[ThreadStatic] static IntPtr raisedThrowable;
		[ThreadStatic] static Exception? raised;

		internal static string JdkHome = "";
		internal static string ClassPath = "";
		internal static string GeneratedClasses = "";

		struct JavaVMOption { public IntPtr OptionString, ExtraInfo; }
		struct JavaVMInitArgs { public int Version, NOptions; public JavaVMOption* Options; public byte IgnoreUnrecognized; }

		static IntPtr Env {
			get {
				if (env == IntPtr.Zero)
					Attach ();
				return env;
			}
		}

		static IntPtr Fn (int index) => (*(IntPtr**) Env) [index];

		static void Attach ()
		{
			lock (gate) {
				if (vm == IntPtr.Zero)
					Start ();
			}
			IntPtr e;
			if (((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [4]) (vm, &e, IntPtr.Zero) != 0)
				throw new InvalidOperationException ("AttachCurrentThread failed");
			env = e;
		}

		static void Start ()
		{
			JdkHome = Environment.GetEnvironmentVariable ("JAVA_HOME") ?? FindJdk ();
			GeneratedClasses = Directory.CreateTempSubdirectory ("jcw").FullName;
			AppDomain.CurrentDomain.ProcessExit += (_, _) => Directory.Delete (GeneratedClasses, true);
			ClassPath = string.Join (':', Directory.GetFiles (AppContext.BaseDirectory, "*.jar").Append (GeneratedClasses));
			var lib = NativeLibrary.Load (Path.Combine (JdkHome, "lib", "server", "libjvm.so"));
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (lib, "JNI_CreateJavaVM");
			var texts = new [] { "-Xrs", "-Djava.class.path=" + ClassPath };
			var options = stackalloc JavaVMOption [texts.Length];
			for (int i = 0; i < texts.Length; i++)
				options [i] = new JavaVMOption { OptionString = Marshal.StringToCoTaskMemUTF8 (texts [i]) };
			var args = new JavaVMInitArgs { Version = 0x00010008, NOptions = texts.Length, Options = options };
			IntPtr v, e;
			if (create (&v, &e, &args) != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed");
			vm = v;
		}

		// The JDK of the `java` on PATH: <jdk>/bin/java, once its links are followed.
		static string FindJdk ()
		{
			foreach (var dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')) {
				var java = new FileInfo (Path.Combine (dir, "java"));
				if (java.Exists)
					return Path.GetDirectoryName (Path.GetDirectoryName ((java.ResolveLinkTarget (true) ?? java).FullName))!;
			}
			throw new InvalidOperationException ("No JDK: set JAVA_HOME or put java on PATH");
		}

		static T Checked<T> (T value)
		{
			Check ();
			return value;
		}

		// A pending Java exception is cleared and thrown: as the managed exception that RaiseInJava raised, or else
		// as Java.Lang.Throwable with Java's text.
		static void Check ()
		{
			if (((delegate* unmanaged<IntPtr, byte>) Fn (228)) (Env) == 0)
				return;
			var t = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (15)) (Env);
			((delegate* unmanaged<IntPtr, void>) Fn (17)) (Env);
			try {
				if (raised != null && IsSameObject (t, raisedThrowable)) {
					var e = raised;
					raised = null;
					ExceptionDispatchInfo.Throw (e);
				}
				// Every other Java exception becomes a plain Java.Lang.Throwable here, while .NET
				// for Android gives the bound managed type of the Java exception's class.
				throw new Java.Lang.Throwable (ToJavaString (t));
			} finally {
				DeleteLocalRef (t);
			}
		}

		// Raises a managed exception from a callback in Java, so that Check can give it back to the managed caller.
		internal static void RaiseInJava (Exception e)
		{
			var cls = FindClass ("java/lang/RuntimeException");
			var message = NewString ($"{e.GetType ().FullName}: {e.Message}");
			JValue arg = new JValue (message);
			var t = NewObject (cls, GetMethodID (cls, "<init>", "(Ljava/lang/String;)V"), &arg);
			if (raisedThrowable != IntPtr.Zero)
				DeleteGlobalRef (raisedThrowable);
			raisedThrowable = NewGlobalRef (t);
			raised = e;
			((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (13)) (Env, t);
			DeleteLocalRef (t);
			DeleteLocalRef (message);
			DeleteGlobalRef (cls);
		}

		static IntPtr Utf8 (string s) => Marshal.StringToCoTaskMemUTF8 (s);

		static IntPtr WithNames (int index, IntPtr cls, string name, string sig)
		{
			IntPtr n = Utf8 (name), s = Utf8 (sig);
			try {
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn (index)) (Env, cls, n, s));
			} finally {
				Marshal.FreeCoTaskMem (n);
				Marshal.FreeCoTaskMem (s);
			}
		}

		/// <summary>Returns a global reference to the class.</summary>
		public static IntPtr FindClass (string name)
		{
			var n = Utf8 (name);
			try {
				var local = Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (6)) (Env, n));
				var global = NewGlobalRef (local);
				DeleteLocalRef (local);
				return global;
			} finally {
				Marshal.FreeCoTaskMem (n);
			}
		}

		public static IntPtr GetMethodID (IntPtr cls, string name, string sig) => WithNames (33, cls, name, sig);
		internal static IntPtr GetStaticMethodID (IntPtr cls, string name, string sig) => WithNames (113, cls, name, sig);
		internal static IntPtr GetFieldID (IntPtr cls, string name, string sig) => WithNames (94, cls, name, sig);
		internal static IntPtr GetStaticFieldID (IntPtr cls, string name, string sig) => WithNames (144, cls, name, sig);

		public static IntPtr NewGlobalRef (IntPtr obj) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (21)) (Env, obj);

		public static void DeleteGlobalRef (IntPtr obj)
		{
			if (obj != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (22)) (Env, obj);
		}

		public static void DeleteLocalRef (IntPtr obj)
		{
			if (obj != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (23)) (Env, obj);
		}

		internal static IntPtr NewLocalRef (IntPtr obj) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (25)) (Env, obj);

		// Ends the ownership that `transfer` hands over, for a reference that is not kept.
		internal static void Release (IntPtr obj, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (obj);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteGlobalRef (obj);
		}

		internal static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (24)) (Env, a, b) != 0;

		internal static IntPtr AllocObject (IntPtr cls) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (27)) (Env, cls));

		public static IntPtr NewObject (IntPtr cls, IntPtr ctor, JValue* args = null) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (30)) (Env, cls, ctor, args));

		public static IntPtr GetObjectClass (IntPtr obj) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (31)) (Env, obj);

		public static bool IsInstanceOf (IntPtr obj, IntPtr cls) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (32)) (Env, obj, cls) != 0;

		// The Call…MethodA functions: virtual when cls is zero, static when obj is zero, else nonvirtual.
		internal static IntPtr CallObject (IntPtr obj, IntPtr cls, IntPtr m, void* a) => Checked (obj == IntPtr.Zero
			? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, IntPtr>) Fn (116)) (Env, cls, m, a)
			: cls == IntPtr.Zero ? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, IntPtr>) Fn (36)) (Env, obj, m, a)
			: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void*, IntPtr>) Fn (66)) (Env, obj, cls, m, a));

		internal static bool CallBoolean (IntPtr obj, IntPtr cls, IntPtr m, void* a) => Checked (cls == IntPtr.Zero
			? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, byte>) Fn (39)) (Env, obj, m, a)
			: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void*, byte>) Fn (69)) (Env, obj, cls, m, a)) != 0;

		internal static int CallInt (IntPtr obj, IntPtr cls, IntPtr m, void* a) => Checked (obj == IntPtr.Zero
			? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, int>) Fn (131)) (Env, cls, m, a)
			: cls == IntPtr.Zero ? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, int>) Fn (51)) (Env, obj, m, a)
			: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void*, int>) Fn (81)) (Env, obj, cls, m, a));

		internal static float CallFloat (IntPtr obj, IntPtr cls, IntPtr m, void* a) => Checked (
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void*, float>) Fn (87)) (Env, obj, cls, m, a));

		internal static void CallVoid (IntPtr obj, IntPtr cls, IntPtr m, void* a)
		{
			if (cls == IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, void>) Fn (63)) (Env, obj, m, a);
			else
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void*, void>) Fn (93)) (Env, obj, cls, m, a);
			Check ();
		}

		public static int CallIntMethod (IntPtr obj, IntPtr m, JValue* args = null) => CallInt (obj, IntPtr.Zero, m, args);
		public static bool CallBooleanMethod (IntPtr obj, IntPtr m, JValue* args = null) => CallBoolean (obj, IntPtr.Zero, m, args);
		public static void CallVoidMethod (IntPtr obj, IntPtr m, JValue* args = null) => CallVoid (obj, IntPtr.Zero, m, args);

		internal static IntPtr GetObjectField (IntPtr obj, IntPtr field) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (95)) (Env, obj, field);
		internal static int GetIntField (IntPtr obj, IntPtr field) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Fn (100)) (Env, obj, field);
		internal static void SetObjectField (IntPtr obj, IntPtr field, IntPtr value) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Fn (104)) (Env, obj, field, value);
		internal static IntPtr GetStaticObjectField (IntPtr cls, IntPtr field) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (145)) (Env, cls, field));

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : NewLocalRef (value.Handle);

		public static IntPtr NewString (string? text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* p = text)
				return Checked (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (163)) (Env, p, text.Length));
		}

		public static string? GetString (IntPtr s, JniHandleOwnership transfer)
		{
			if (s == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (164)) (Env, s);
			var chars = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, char*>) Fn (165)) (Env, s, IntPtr.Zero);
			var text = new string (chars, 0, length);
			((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Fn (166)) (Env, s, chars);
			Release (s, transfer);
			return text;
		}

		// Calls the no-argument String method of the class on the object.
		static string? CallString (IntPtr obj, string className, string method)
		{
			var cls = FindClass (className);
			try {
				return GetString (CallObject (obj, IntPtr.Zero, GetMethodID (cls, method, "()Ljava/lang/String;"), null), JniHandleOwnership.TransferLocalRef);
			} finally {
				DeleteGlobalRef (cls);
			}
		}

		internal static string? ToJavaString (IntPtr obj) => CallString (obj, "java/lang/Object", "toString");

		/// <summary>
		/// Class.getName gives a dotted name such as java.lang.String here, while .NET for
		/// Android's GetClassNameFromInstance gives the name with slashes.
		/// </summary>
		public static string? GetClassNameFromInstance (IntPtr obj)
		{
			var cls = GetObjectClass (obj);
			try {
				return CallString (cls, "java/lang/Class", "getName");
			} finally {
				DeleteLocalRef (cls);
			}
		}

		public static Array? GetArray (IntPtr array, JniHandleOwnership transfer, Type elementType)
		{
			if (array == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (171)) (Env, array);
			Array result;
			// Only int is read as a primitive array here; any other element type, primitive or
			// not, is read element by element as objects, while .NET for Android's GetArray reads
			// every primitive type.
			if (elementType == typeof (int)) {
				var ints = new int [length];
				fixed (int* p = ints)
					((delegate* unmanaged<IntPtr, IntPtr, int, int, int*, void>) Fn (203)) (Env, array, 0, length, p);
				result = ints;
			} else {
				result = Array.CreateInstance (elementType, length);
				for (int i = 0; i < length; i++) {
					var item = Checked (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn (173)) (Env, array, i));
					result.SetValue (Java.Lang.Object.GetObject (item, JniHandleOwnership.TransferLocalRef, elementType), i);
				}
			}
			Release (array, transfer);
			return result;
		}

		/// <summary>Returns a local reference to a new int[].</summary>
		public static IntPtr NewArray (int[] values)
		{
			// A null array is not checked for here, while .NET for Android's NewArray returns
			// IntPtr.Zero for one.
			var array = Checked (((delegate* unmanaged<IntPtr, int, IntPtr>) Fn (179)) (Env, values.Length));
			fixed (int* p = values)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, int*, void>) Fn (211)) (Env, array, 0, values.Length, p);
			return array;
		}

		/// <summary>Returns a local reference to a new String[].</summary>
		public static IntPtr NewArray (string?[] values)
		{
			// A null array is not checked for in this overload either, unlike .NET for Android,
			// which returns IntPtr.Zero for one.
			var cls = FindClass ("java/lang/String");
			var array = Checked (((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Fn (172)) (Env, values.Length, cls, IntPtr.Zero));
			for (int i = 0; i < values.Length; i++) {
				var s = NewString (values [i]);
				((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Fn (174)) (Env, array, i, s);
				DeleteLocalRef (s);
			}
			DeleteGlobalRef (cls);
			return array;
		}

		internal static void RegisterNatives (IntPtr cls, (string Name, string Signature, Delegate Handler)[] natives)
		{
			var methods = new IntPtr [natives.Length * 3];
			for (int i = 0; i < natives.Length; i++) {
				methods [3 * i] = Utf8 (natives [i].Name);
				methods [3 * i + 1] = Utf8 (natives [i].Signature);
				methods [3 * i + 2] = Marshal.GetFunctionPointerForDelegate (natives [i].Handler);
			}
			try {
				fixed (IntPtr* p = methods)
					Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) Fn (215)) (Env, cls, p, natives.Length));
			} finally {
				for (int i = 0; i < natives.Length; i++) {
					Marshal.FreeCoTaskMem (methods [3 * i]);
					Marshal.FreeCoTaskMem (methods [3 * i + 1]);
				}
			}
		}
	}
}
