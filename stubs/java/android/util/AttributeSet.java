// Stand-in for Android's android.util.AttributeSet.
package android.util;

public interface AttributeSet {
	int getAttributeCount();

	int getAttributeNameResource(int index);

	String getAttributeValue(int index);
}
