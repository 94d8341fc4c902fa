// Stand-in for Android's android.util.DisplayMetrics.
package android.util;

public class DisplayMetrics {
	public float density;
}
