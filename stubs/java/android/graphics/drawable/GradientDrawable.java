// Stand-in for Android's android.graphics.drawable.GradientDrawable: it only keeps its colour.
package android.graphics.drawable;

public class GradientDrawable extends Drawable {
	private int color;

	public void setColor(int argb) {
		color = argb;
	}
}
