package com.solnerex.viewpagerdotsindicator;

/** Receives the page scrolls of the pager that the indicator follows. */
public abstract class OnPageChangeListenerHelper {
	public abstract void onPageScrolled(int position, float positionOffset);
}
