// Stand-in for .NET for Android's Java callable wrappers. A managed class without a [Register] of its own gets a Java
// class the first time it is constructed: it extends the nearest bound class, implements the bound interfaces, and
// declares a native method, registered to its connector's handler, for each bound member that the class overrides.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {
	static class CallableWrappers {
		const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		static readonly Dictionary<Type, IntPtr> classes = new ();

		static RegisterAttribute? Registered (MemberInfo member) => member.GetCustomAttribute<RegisterAttribute> (false);

		/// <summary>A global reference to the Java class of the managed type.</summary>
		internal static IntPtr ClassFor (Type type)
		{
			lock (classes) {
				if (!classes.TryGetValue (type, out var cls))
					classes [type] = cls = Registered (type) is { } r ? JNIEnv.FindClass (r.Name) : Generate (type);
				return cls;
			}
		}

		static IntPtr Generate (Type type)
		{
			var bound = type.BaseType!;
			while (Registered (bound) == null)
				bound = bound.BaseType!;
			var natives = new List<(string Name, string Signature, Delegate Handler)> ();
			for (var t = type; t != bound; t = t.BaseType!)
				foreach (var m in t.GetMethods (Members))
					AddNative (natives, m.GetBaseDefinition ());
			var interfaces = type.GetInterfaces ().Except (bound.GetInterfaces ()).Where (i => Registered (i) != null).ToList ();
			foreach (var i in interfaces)
				foreach (var m in i.GetMethods ())
					AddNative (natives, m);

			var name = type.FullName!.Replace ('.', '_').Replace ('+', '_');
			var java = new List<string> { "package managed;", $"public class {name} extends {JavaName (Registered (bound)!.Name)}" +
				(interfaces.Count == 0 ? "" : " implements " + string.Join (", ", interfaces.Select (i => JavaName (Registered (i)!.Name)))) + " {" };
			foreach (var ctor in bound.GetConstructors (Members)) {
				if (Registered (ctor) is not { Name: ".ctor" } r)
					continue;
				var p = Types (r.Signature!).SkipLast (1).Select ((t, i) => (t, n: "p" + i)).ToList ();
				java.Add ($"public {name} ({string.Join (", ", p.Select (x => x.t + " " + x.n))}) {{ super ({string.Join (", ", p.Select (x => x.n))}); }}");
			}
			foreach (var n in natives) {
				var t = Types (n.Signature);
				java.Add ($"public native {t [^1]} {n.Name} ({string.Join (", ", t.SkipLast (1).Select ((x, i) => x + " p" + i))});");
			}
			java.Add ("}");

			var source = Path.Combine (JNIEnv.GeneratedClasses, "managed", name + ".java");
			Directory.CreateDirectory (Path.GetDirectoryName (source)!);
			File.WriteAllLines (source, java);
			var javac = Process.Start (new ProcessStartInfo (Path.Combine (JNIEnv.JdkHome, "bin", "javac"), new [] { "-nowarn", "-cp", JNIEnv.ClassPath, "-d", JNIEnv.GeneratedClasses, source }) { RedirectStandardError = true })!;
			var errors = javac.StandardError.ReadToEnd ();
			javac.WaitForExit ();
			if (javac.ExitCode != 0)
				throw new InvalidOperationException ($"javac failed on the callable wrapper of {type}: {errors}");
			var cls = JNIEnv.FindClass ("managed/" + name);
			if (natives.Count > 0)
				JNIEnv.RegisterNatives (cls, natives.ToArray ());
			return cls;
		}

		// A bound member with a connector: its handler is on the type that the connector names, else on the member's own type.
		static void AddNative (List<(string Name, string Signature, Delegate Handler)> natives, MethodInfo member)
		{
			if (Registered (member) is not { Connector: { Length: > 0 } connector } r || natives.Any (n => n.Name == r.Name && n.Signature == r.Signature))
				return;
			var parts = connector.Split (':', 2);
			var holder = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true)! : member.DeclaringType!;
			var handler = (Delegate) holder.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!.Invoke (null, null)!;
			natives.Add ((r.Name, r.Signature!, handler));
		}

		static string JavaName (string jniName) => jniName.Replace ('/', '.').Replace ('$', '.');

		// The Java source types of a JNI method signature: the parameters', then the return type's.
		static List<string> Types (string signature)
		{
			var types = new List<string> ();
			for (int i = 0; i < signature.Length; i++) {
				if (signature [i] is '(' or ')')
					continue;
				int dims = 0;
				while (signature [i] == '[') {
					dims++;
					i++;
				}
				string t;
				if (signature [i] == 'L') {
					int end = signature.IndexOf (';', i);
					t = JavaName (signature.Substring (i + 1, end - i - 1));
					i = end;
				} else {
					t = signature [i] switch { 'Z' => "boolean", 'B' => "byte", 'C' => "char", 'S' => "short", 'I' => "int", 'J' => "long", 'F' => "float", 'D' => "double", _ => "void" };
				}
				types.Add (t + string.Concat (Enumerable.Repeat ("[]", dims)));
			}
			return types;
		}
	}
}
