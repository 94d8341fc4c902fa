/*
 * Exposes the abstract Java dots indicator class through a concrete managed class, so that a Java
 * object whose own class has no managed counterpart can still be held and called. Each override
 * finds its Java method by a "name.signature" key through the shared _members table. Arguments go
 * into a stack-allocated JNI argument array, and the call is dispatched virtually, so the Java
 * object's own implementation runs. Object results come back as JNI local references and are
 * wrapped by GetObject, which takes ownership of them.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnerex.Viewpagerdotsindicator {
	/// <summary>
	/// <para>
	/// The dots indicator abstract class
	/// </para>
	/// </summary>
	/// <java-name>com/solnerex/viewpagerdotsindicator/BaseDotsIndicator</java-name>
	[global::Android.Runtime.Register ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator", DoNotGenerateAcw=true)]
	internal class BaseDotsIndicatorInvoker : global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator {

		/// <summary>
		/// Binds the Java class name to this managed type once for all instances; every method
		/// lookup below goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator", typeof (BaseDotsIndicatorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the peer type recorded in _members, so it agrees with the JniPeerMembers
		/// property above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, so an instance always wraps an existing Java object; transfer
		/// decides whether this wrapper takes ownership of that reference.
		/// </summary>
		public BaseDotsIndicatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='addDot' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("addDot", "(I)V", "GetAddDot_IHandler")]
		public override unsafe void AddDot (int index)
		{
			// The descriptor "(I)V" means one int in and no result; it must match the Java
			// declaration exactly for the lookup to find the method.
			const string __id = "addDot.(I)V";
			// A one-slot array on the stack, valid only for the duration of this call, so no heap
			// allocation is made per dot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// The abstract invoke dispatches virtually, so the concrete Java subclass's addDot
			// runs, not a base body.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='buildOnPageChangedListener' and count(parameter)=0]"
		[global::Android.Runtime.Register ("buildOnPageChangedListener", "()Lcom/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper;", "GetBuildOnPageChangedListenerHandler")]
		public override unsafe global::Com.Solnerex.Viewpagerdotsindicator.OnPageChangeListenerHelper BuildOnPageChangedListener ()
		{
			const string __id = "buildOnPageChangedListener.()Lcom/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper;";
			// No arguments are passed, so null is given in place of an argument array.
			JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef hands the JNI local reference to the returned wrapper, so the
			// caller does not release it.
			return global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.OnPageChangeListenerHelper> (__result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='getType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getType", "()Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;", "GetGetTypeHandler")]
		public override unsafe global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type GetType ()
		{
			// This GetType returns the Java indicator Type value, not the CLR System.Type, and
			// shadows the object method for calls made through this class.
			const string __id = "getType.()Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;";
			JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type> (__result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='refreshDotColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("refreshDotColor", "(I)V", "GetRefreshDotColor_IHandler")]
		public override unsafe void RefreshDotColor (int index)
		{
			// Same call pattern as AddDot, with the index as the single int argument.
			const string __id = "refreshDotColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='removeDot' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("removeDot", "(I)V", "GetRemoveDot_IHandler")]
		public override unsafe void RemoveDot (int index)
		{
			// Same call pattern as AddDot; the Java implementation decides what an out-of-range
			// index does.
			const string __id = "removeDot.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
