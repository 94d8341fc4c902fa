package com.solnerex.viewpagerdotsindicator;

import android.graphics.drawable.GradientDrawable;

/** A dot's background that remembers the colour it was last given. */
public final class DotsGradientDrawable extends GradientDrawable {
	private int currentColor;

	public int getCurrentColor() {
		return currentColor;
	}

	@Override
	public void setColor(int color) {
		super.setColor(color);
		currentColor = color;
	}
}
