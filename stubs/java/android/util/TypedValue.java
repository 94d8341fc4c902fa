// Stand-in for Android's android.util.TypedValue.
package android.util;

public class TypedValue {
	public int data;
}
