/*
 * Provides the fakes the tests build on. TestIndicator is a managed subclass of the bound
 * indicator that logs each override Java calls in Calls. It keeps real dot Views both in Dots and
 * among its children, and exposes protected members to the tests. TestHelper records scrolled
 * positions, TestAdapter reports a settable page count, and App builds contexts and pagers that
 * use that adapter. Tests run one at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using AndroidX.ViewPager.Widget;
using Com.Solnerex.Viewpagerdotsindicator;

[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]

namespace Tests;

/// <summary>The app's indicator: one View per dot, in Dots and in the layout. It logs the calls that Java makes.</summary>
class TestIndicator : BaseDotsIndicator {
	public readonly List<string> Calls = new ();
	public readonly TestHelper Helper = new ();
	readonly Context context;

	public TestIndicator (Context context) : base (context) => this.context = context;
	public TestIndicator (Context context, Android.Util.IAttributeSet attrs) : base (context, attrs) => this.context = context;
	public TestIndicator (Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) => this.context = context;

	public override void AddDot (int index)
	{
		Calls.Add ($"AddDot {index}");
		var dot = new View (context);
		Dots.Add (dot);
		AddView (dot);
	}

	public override void RemoveDot (int index)
	{
		Calls.Add ($"RemoveDot {index}");
		// Java passes the index of the dot to remove, and the View at that index leaves Dots and
		// the layout together.
		var dot = (View) Dots [index]!;
		Dots.RemoveAt (index);
		RemoveView (dot);
	}

	public override void RefreshDotColor (int index) => Calls.Add ($"RefreshDotColor {index}");

	/// <summary>
	/// Type here is BaseDotsIndicator.Type, not System.Type, so this picks the indicator's style,
	/// and the defaults that the base constructor reads come from Spring.
	/// </summary>
	public override Type? GetType () => Type.Spring;

	public override OnPageChangeListenerHelper? BuildOnPageChangedListener ()
	{
		Calls.Add ("BuildOnPageChangedListener");
		// The same Helper is returned every time, so its Scrolled list collects positions from
		// every pager it has been attached to.
		return Helper;
	}

	public IList DotViews => Dots;
	public float Size { get => DotsSize; set => DotsSize = value; }
	public float Spacing { get => DotsSpacing; set => DotsSpacing = value; }
	public float CornerRadius { get => DotsCornerRadius; set => DotsCornerRadius = value; }
	public int ToPx (int dp) => DpToPx (dp);
	public float ToPxF (float dp) => DpToPxF (dp);
	public bool Empty (ViewPager pager) => IsEmpty (pager);
	public bool NotEmpty (ViewPager pager) => IsNotEmpty (pager);
	public void Add (int count) => AddDots (count);
	public void Recolour () => RefreshDotsColors ();
}

class TestHelper : OnPageChangeListenerHelper {
	public readonly List<int> Scrolled = new ();

	public override void OnPageScrolled (int position, float positionOffset) => Scrolled.Add (position);
}

class TestAdapter : PagerAdapter {
	public int Pages;

	public override int Count => Pages;
}

static class App {
	public const int Primary = unchecked ((int) 0xFF3F51B5);

	/// <summary>
	/// The primary colour given here is what GetThemePrimaryColor returns for these contexts.
	/// </summary>
	public static Context Context (float density = 2f) => new Android.App.Application (density, Primary);

	public static ViewPager Pager (int pages)
	{
		var pager = new ViewPager (Context ());
		pager.Adapter = new TestAdapter { Pages = pages };
		return pager;
	}
}
