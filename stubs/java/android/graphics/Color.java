// Stand-in for Android's android.graphics.Color.
package android.graphics;

public class Color {
	public static final int CYAN = 0xFF00FFFF;
}
