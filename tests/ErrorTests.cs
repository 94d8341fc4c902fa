/*
 * Checks failures on both sides of the bridge. A Java exception arrives as Java.Lang.Throwable,
 * with the Java class name in its message. A handle of the wrong Java type is refused with
 * InvalidCastException. A managed exception thrown from an override that Java calls comes back to
 * the managed caller as the same object.
 */
using System;
using Android.Runtime;
using Com.Solnerex.Viewpagerdotsindicator;
using Xunit;

namespace Tests;

/// <summary>The error paths that the jobs rest on.</summary>
public class ErrorTests {
	class ThrowingIndicator : TestIndicator {
		public readonly InvalidOperationException Error = new ("no dot");

		public ThrowingIndicator () : base (App.Context ())
		{
		}

		/// <summary>
		/// Thrown while Java is running SetViewPager, and the test expects this very instance back.
		/// </summary>
		public override void AddDot (int index) => throw Error;
	}

	[Fact]
	public void JavaRefusesWhatItCannotUse ()
	{
		var indicator = new TestIndicator (App.Context ());
		var withoutAdapter = new AndroidX.ViewPager.Widget.ViewPager (App.Context ());
		var refused = Assert.Throws<Java.Lang.Throwable> (() => indicator.SetViewPager (withoutAdapter));
		Assert.Contains ("IllegalStateException", refused.Message);
		// No override ran, so the refusal came before any dot was added.
		Assert.Empty (indicator.Calls);

		Assert.Contains ("IllegalArgumentException", Assert.Throws<Java.Lang.Throwable> (() => BaseDotsIndicator.Type.ValueOf ("NONE")).Message);
	}

	[Fact]
	public void AHandleThatIsNotAPagerIsRefused ()
	{
		var viewPager = App.Pager (1);
		Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<BaseDotsIndicator.IPager> (viewPager.Handle, JniHandleOwnership.DoNotTransfer));
	}

	[Fact]
	public void AnExceptionInAManagedOverrideReachesTheCaller ()
	{
		var indicator = new ThrowingIndicator ();
		Assert.Same (indicator.Error, Assert.Throws<InvalidOperationException> (() => indicator.SetViewPager (App.Pager (2))));
	}

	[Fact]
	public void IsInBoundsStopsAtTheEnds ()
	{
		var indicator = new TestIndicator (App.Context ());
		indicator.SetViewPager (App.Pager (2));
		// With two dots the valid indexes are 0 and 1, so both -1 and 2 are out.
		Assert.False (indicator.IsInBounds (indicator.DotViews, -1));
		Assert.True (indicator.IsInBounds (indicator.DotViews, 0));
		Assert.False (indicator.IsInBounds (indicator.DotViews, 2));
	}
}
