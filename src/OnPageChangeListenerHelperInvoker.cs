/*
 * Gives the abstract OnPageChangeListenerHelper a concrete managed type. It serves Java objects of
 * that class that reach managed code without a managed subclass of their own, and it wraps their
 * existing handle through the constructor that takes one. Its OnPageScrolled sends the call back
 * to Java rather than running managed code.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnerex.Viewpagerdotsindicator {
	/// <java-name>com/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper</java-name>
	[global::Android.Runtime.Register ("com/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper", DoNotGenerateAcw=true)]
	internal partial class OnPageChangeListenerHelperInvoker : global::Com.Solnerex.Viewpagerdotsindicator.OnPageChangeListenerHelper {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper", typeof (OnPageChangeListenerHelperInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public OnPageChangeListenerHelperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='OnPageChangeListenerHelper']/method[@name='onPageScrolled' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("onPageScrolled", "(IF)V", "GetOnPageScrolled_IFHandler")]
		public override unsafe void OnPageScrolled (int position, float positionOffset)
		{
			// The id is the Java method name and its JNI signature joined by a dot; (IF)V means an
			// int and a float, returning void.
			const string __id = "onPageScrolled.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (position);
			__args [1] = new JniArgumentValue (positionOffset);
			// Dispatched virtually, so the Java object's own onPageScrolled runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
