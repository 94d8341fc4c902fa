// Test data: a Java subclass of BaseDotsIndicator that no managed binding has. It logs the calls it gets.
package test;

import android.content.Context;
import com.solnerex.viewpagerdotsindicator.BaseDotsIndicator;
import com.solnerex.viewpagerdotsindicator.OnPageChangeListenerHelper;

public class JavaDotsIndicator extends BaseDotsIndicator {
	private final StringBuilder calls = new StringBuilder();

	public JavaDotsIndicator(Context context) {
		super(context);
	}

	public void addDot(int index) {
		calls.append("addDot ").append(index).append(';');
	}

	public void removeDot(int index) {
		calls.append("removeDot ").append(index).append(';');
	}

	public void refreshDotColor(int index) {
		calls.append("refreshDotColor ").append(index).append(';');
	}

	public Type getType() {
		return Type.WORM;
	}

	public OnPageChangeListenerHelper buildOnPageChangedListener() {
		calls.append("buildOnPageChangedListener;");
		return new OnPageChangeListenerHelper() {
			public void onPageScrolled(int position, float positionOffset) {
				calls.append("onPageScrolled ").append(position).append(';');
			}
		};
	}

	@Override
	public String toString() {
		return calls.toString();
	}
}
