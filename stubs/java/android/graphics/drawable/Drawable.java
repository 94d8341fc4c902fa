// Stand-in for Android's android.graphics.drawable.Drawable.
package android.graphics.drawable;

public abstract class Drawable {
}
