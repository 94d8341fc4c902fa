// The app's part: a ViewPager with as many pages as the first argument says (3 without one), and dots that follow it.
using System;
using System.Linq;
using Android.Content;
using Android.Views;
using AndroidX.ViewPager.Widget;
using Com.Solnerex.Viewpagerdotsindicator;

// int.Parse throws on text that is not a whole number, and no range is checked, so 0 or a negative
// count reaches the adapter as given.
int pages = args.Length > 0 ? int.Parse (args [0]) : 3;
var context = Android.App.Application.Context;
var viewPager = new ViewPager (context) { Adapter = new Pages (pages) };
var indicator = new DotsIndicator (context);
indicator.SetViewPager (viewPager);
Console.WriteLine (indicator.Colors);
viewPager.CurrentItem = pages - 1;
Console.WriteLine (indicator.Colors);

class Pages (int count) : PagerAdapter {
	public override int Count => count;
}

class DotsIndicator : BaseDotsIndicator {
	readonly Context context;

	public DotsIndicator (Context context) : base (context) => this.context = context;

	/// <summary>
	/// One entry per dot in Dots order; X8 pads to eight hex digits, so 0x0000FF00 prints as
	/// #0000FF00.
	/// </summary>
	public string Colors => string.Join (" ", Enumerable.Range (0, Dots.Count).Select (i => $"#{Background (i).CurrentColor:X8}"));

	/// <summary>
	/// The cast holds because AddDot gives every dot a DotsGradientDrawable background.
	/// </summary>
	DotsGradientDrawable Background (int index) => (DotsGradientDrawable) ((View) Dots [index]!).Background!;

	/// <summary>
	/// index is not used: each dot is appended, so Dots keeps the order of the calls.
	/// </summary>
	public override void AddDot (int index)
	{
		var dot = new View (context) { Background = new DotsGradientDrawable () };
		Dots.Add (dot);
		AddView (dot);
	}

	public override void RemoveDot (int index)
	{
		var dot = (View) Dots [index]!;
		Dots.RemoveAt (index);
		RemoveView (dot);
	}

	/// <summary>
	/// The current page's dot gets GetThemePrimaryColor's colour and every other dot gets
	/// DotsColor; with no Pager the comparison is against null, so no dot matches.
	/// </summary>
	public override void RefreshDotColor (int index) =>
		Background (index).SetColor (index == Pager?.CurrentItem ? GetThemePrimaryColor (context) : DotsColor);

	public override Type? GetType () => Type.Default;

	public override OnPageChangeListenerHelper? BuildOnPageChangedListener () => new Recolour (this);

	/// <summary>
	/// Recolours all dots on every scroll callback, whatever the position and offset.
	/// </summary>
	class Recolour (DotsIndicator indicator) : OnPageChangeListenerHelper {
		public override void OnPageScrolled (int position, float positionOffset) => indicator.RefreshDotsColors ();
	}
}
