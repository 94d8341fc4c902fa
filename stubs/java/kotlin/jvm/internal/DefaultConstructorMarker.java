// Stand-in for Kotlin's kotlin.jvm.internal.DefaultConstructorMarker.
package kotlin.jvm.internal;

public final class DefaultConstructorMarker {
	private DefaultConstructorMarker() {
	}
}
