// Stand-in for .NET for Android's Android.Runtime: the attributes, handles and helpers that bindings use.
using System;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {
	/// <summary>Names the Java type or member that a managed one binds, and for an override the connector of its handler.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; set; }
		public string? Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] JniArgumentValue value;

		/// <summary>
		/// Only bool, int and IntPtr values can be built in this stub, while the .NET for Android
		/// JValue also takes the other primitive types and Java objects.
		/// </summary>
		public JValue (bool value) => this.value = new JniArgumentValue (value);
		public JValue (int value) => this.value = new JniArgumentValue (value);
		public JValue (IntPtr value) => this.value = new JniArgumentValue (value);
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Wraps a connector's handler: a managed exception that it throws is raised in Java instead of crossing the
		/// native frame, and the managed caller below that frame gets the same exception back.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			var invoke = dlg.GetType ().GetMethod ("Invoke")!;
			var parameters = invoke.GetParameters ().Select (p => Expression.Parameter (p.ParameterType, p.Name)).ToArray ();
			var e = Expression.Parameter (typeof (Exception), "e");
			var body = Expression.TryCatch (
				Expression.Invoke (Expression.Constant (dlg), parameters),
				Expression.Catch (e, Expression.Block (
					Expression.Call (typeof (JNIEnv).GetMethod (nameof (JNIEnv.RaiseInJava), System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)!, e),
					Expression.Default (invoke.ReturnType))));
			return Expression.Lambda (dlg.GetType (), body, parameters).Compile ();
		}
	}

	/// <summary>An IList over the java.util.ArrayList that it wraps: reads and writes go to Java.</summary>
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public unsafe class JavaList : Java.Lang.Object, IList {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/ArrayList", typeof (JavaList));

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public JavaList ()
		{
		}

		public static JavaList? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => GetObject<JavaList> (handle, transfer);

		/// <summary>A local reference to the list, or to a new ArrayList with its items when it is not a JavaList.</summary>
		public static IntPtr ToLocalJniHandle (IList? list)
		{
			if (list == null)
				return IntPtr.Zero;
			if (list is JavaList javaList)
				return JNIEnv.NewLocalRef (javaList.Handle);
			using var copy = new JavaList ();
			foreach (var item in list)
				copy.Add (item);
			return JNIEnv.NewLocalRef (copy.Handle);
		}

		/// <summary>
		/// A value that is not an IJavaObject, such as a string or a boxed int, reaches Java as
		/// null in this stub, while the .NET for Android JavaList first converts such values into
		/// Java objects.
		/// </summary>
		static IntPtr HandleOf (object? value) => (value as IJavaObject)?.Handle ?? IntPtr.Zero;

		public object? this [int index] {
			get {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				return GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod ("get.(I)Ljava/lang/Object;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (HandleOf (value));
				JNIEnv.DeleteLocalRef (_members.InstanceMethods.InvokeAbstractObjectMethod ("set.(ILjava/lang/Object;)Ljava/lang/Object;", this, __args).Handle);
			}
		}

		public int Count => _members.InstanceMethods.InvokeAbstractInt32Method ("size.()I", this, null);
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;

		public int Add (object? value)
		{
			int index = Count;
			Insert (index, value);
			return index;
		}

		public void Insert (int index, object? value)
		{
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (HandleOf (value));
			_members.InstanceMethods.InvokeAbstractVoidMethod ("add.(ILjava/lang/Object;)V", this, __args);
		}

		public int IndexOf (object? value)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (HandleOf (value));
			return _members.InstanceMethods.InvokeAbstractInt32Method ("indexOf.(Ljava/lang/Object;)I", this, __args);
		}

		public bool Contains (object? value) => IndexOf (value) >= 0;

		public void RemoveAt (int index)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			JNIEnv.DeleteLocalRef (_members.InstanceMethods.InvokeAbstractObjectMethod ("remove.(I)Ljava/lang/Object;", this, __args).Handle);
		}

		public void Remove (object? value)
		{
			int index = IndexOf (value);
			if (index >= 0)
				RemoveAt (index);
		}

		public void Clear () => _members.InstanceMethods.InvokeAbstractVoidMethod ("clear.()V", this, null);

		public void CopyTo (Array array, int index)
		{
			for (int i = 0; i < Count; i++)
				array.SetValue (this [i], index + i);
		}

		public IEnumerator GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}
	}
}
