// Stand-in for Java.Interop's peer members, as .NET for Android uses them: each call resolves its member id,
// `name.signature`, on the declaring Java class and makes the JNI call.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {
	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}

	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string [] TypeParameters { get; }
	}

	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>The JNI jvalue: 8 bytes, one of which a jboolean fills.</summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] byte z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] IntPtr l;

		/// <summary>
		/// Only bool, int, float and IntPtr arguments can be built in this stub, while the
		/// Java.Interop struct also has constructors for sbyte, char, short, long, double and
		/// object references.
		/// </summary>
		public JniArgumentValue (bool value) => z = (byte) (value ? 1 : 0);
		public JniArgumentValue (int value) => i = value;
		public JniArgumentValue (float value) => f = value;
		public JniArgumentValue (IntPtr value) => l = value;
	}

	public sealed class JniType {
		readonly string name;
		IntPtr cls;

		internal JniType (string name)
		{
			this.name = name;
		}

		public JniObjectReference PeerReference {
			get {
				// This stub looks the class up on the first read and keeps the handle for later
				// reads, while the Java.Interop JniType finds its class when it is constructed.
				if (cls == IntPtr.Zero)
					cls = JNIEnv.FindClass (name);
				return new JniObjectReference (cls);
			}
		}
	}

	public class JniPeerMembers {
		readonly Dictionary<string, IntPtr> ids = new ();

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		internal IntPtr Class => JniPeerType.PeerReference.Handle;

		// lookup is one of JNIEnv's Get…ID functions.
		internal IntPtr Id (string id, Func<IntPtr, string, string, IntPtr> lookup)
		{
			lock (ids) {
				if (!ids.TryGetValue (id, out var value)) {
					int dot = id.IndexOf ('.');
					ids [id] = value = lookup (Class, id.Substring (0, dot), id.Substring (dot + 1));
				}
				return value;
			}
		}
	}

	public sealed unsafe class JniInstanceMethods {
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		IntPtr Id (string id) => members.Id (id, JNIEnv.GetMethodID);

		public void InvokeNonvirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) =>
			JNIEnv.CallVoid (self.PeerReference.Handle, members.Class, Id (id), args);

		public bool InvokeNonvirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) =>
			JNIEnv.CallBoolean (self.PeerReference.Handle, members.Class, Id (id), args);

		public int InvokeNonvirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) =>
			JNIEnv.CallInt (self.PeerReference.Handle, members.Class, Id (id), args);

		public float InvokeNonvirtualSingleMethod (string id, IJavaPeerable self, JniArgumentValue* args) =>
			JNIEnv.CallFloat (self.PeerReference.Handle, members.Class, Id (id), args);

		public JniObjectReference InvokeNonvirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) =>
			new (JNIEnv.CallObject (self.PeerReference.Handle, members.Class, Id (id), args));

		public void InvokeAbstractVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) =>
			JNIEnv.CallVoid (self.PeerReference.Handle, IntPtr.Zero, Id (id), args);

		public int InvokeAbstractInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) =>
			JNIEnv.CallInt (self.PeerReference.Handle, IntPtr.Zero, Id (id), args);

		public JniObjectReference InvokeAbstractObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) =>
			new (JNIEnv.CallObject (self.PeerReference.Handle, IntPtr.Zero, Id (id), args));

		/// <summary>Allocates, without constructing it, an object of the Java class that the managed type stands for.</summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* args) =>
			new (JNIEnv.AllocObject (CallableWrappers.ClassFor (declaringType)));

		/// <summary>Runs the constructor of the object's own class on it.</summary>
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* args)
		{
			var cls = JNIEnv.GetObjectClass (self.PeerReference.Handle);
			try {
				JNIEnv.CallVoid (self.PeerReference.Handle, cls, JNIEnv.GetMethodID (cls, "<init>", constructorSignature), args);
			} finally {
				JNIEnv.DeleteLocalRef (cls);
			}
		}
	}

	public sealed class JniInstanceFields {
		readonly JniPeerMembers members;

		internal JniInstanceFields (JniPeerMembers members)
		{
			this.members = members;
		}

		IntPtr Id (string id) => members.Id (id, JNIEnv.GetFieldID);

		public JniObjectReference GetObjectValue (string id, IJavaPeerable self) => new (JNIEnv.GetObjectField (self.PeerReference.Handle, Id (id)));

		public int GetInt32Value (string id, IJavaPeerable self) => JNIEnv.GetIntField (self.PeerReference.Handle, Id (id));

		public void SetValue (string id, IJavaPeerable self, JniObjectReference value) => JNIEnv.SetObjectField (self.PeerReference.Handle, Id (id), value.Handle);
	}

	public sealed unsafe class JniStaticMethods {
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* args) =>
			new (JNIEnv.CallObject (IntPtr.Zero, members.Class, members.Id (id, JNIEnv.GetStaticMethodID), args));

		public int InvokeInt32Method (string id, JniArgumentValue* args) =>
			JNIEnv.CallInt (IntPtr.Zero, members.Class, members.Id (id, JNIEnv.GetStaticMethodID), args);
	}

	public sealed class JniStaticFields {
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference GetObjectValue (string id) => new (JNIEnv.GetStaticObjectField (members.Class, members.Id (id, JNIEnv.GetStaticFieldID)));
	}
}
