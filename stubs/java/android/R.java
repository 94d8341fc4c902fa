// Stand-in for Android's android.R: the one framework attribute that the library reads.
package android;

public final class R {
	public static final class attr {
		public static final int colorPrimary = 0x01010433;
	}
}
