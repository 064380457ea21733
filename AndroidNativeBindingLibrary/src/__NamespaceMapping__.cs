// The marshal delegate types of the native callbacks the Invokers register: the Android build generates
// them (P = JNIEnv*/receiver, L = reference, I = int, Z = boolean, J = long, F = float, D = double, V = void).

internal delegate double _JniMarshal_PP_D (global::System.IntPtr jnienv, global::System.IntPtr klass);
/// <summary>
/// Letters after the leading PP are the Java parameters in order, and the letter after the
/// underscore is the return, so this is a callback with no parameters returning a reference handle.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PP_L (global::System.IntPtr jnienv, global::System.IntPtr klass);
/// <summary>
/// The no-argument void shape, which a ()V Java method such as onDismissCompleted or
/// onSaveNameScreeningSuccess matches.
/// </summary>
internal delegate void _JniMarshal_PP_V (global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate bool _JniMarshal_PP_Z (global::System.IntPtr jnienv, global::System.IntPtr klass);
/// <summary>
/// Two ints then two references, returning a reference: the letters map one to one onto p0 to p3.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPIILL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, int p1, global::System.IntPtr p2, global::System.IntPtr p3);
internal delegate global::System.IntPtr _JniMarshal_PPIL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1);
internal delegate global::System.IntPtr _JniMarshal_PPILL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1, global::System.IntPtr p2);
internal delegate global::System.IntPtr _JniMarshal_PPL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
internal delegate void _JniMarshal_PPL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
internal delegate void _JniMarshal_PPLI_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1);
/// <summary>
/// Void return with a reference and two ints; callbacks of this shape give Java no value back.
/// </summary>
internal delegate void _JniMarshal_PPLII_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1, int p2);
internal delegate global::System.IntPtr _JniMarshal_PPLIIL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1, int p2, global::System.IntPtr p3);
internal delegate global::System.IntPtr _JniMarshal_PPLILL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1, global::System.IntPtr p2, global::System.IntPtr p3);
internal delegate global::System.IntPtr _JniMarshal_PPLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
internal delegate void _JniMarshal_PPLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
/// <summary>
/// n_GetNameScreeningDetails is cast to this type: JNIEnv, the receiver (in the parameter named
/// klass), then the id, requestSource and continuation handles, with the handle from
/// JNIEnv.ToLocalJniHandle as the result.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPLLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2);
internal delegate void _JniMarshal_PPLLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2);
/// <summary>
/// The four-reference form that n_SaveNameScreeningDetails is cast to: id, requestSource,
/// dateOfBirth and continuation.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPLLLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3);
internal delegate void _JniMarshal_PPLLLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3);
/// <summary>
/// Five references and then a boolean; if the parameter types were out of Java's order, each
/// argument would be read from the wrong slot.
/// </summary>
internal delegate void _JniMarshal_PPLLLLLZ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3, global::System.IntPtr p4, bool p5);
internal delegate global::System.IntPtr _JniMarshal_PPLZZL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, bool p1, bool p2, global::System.IntPtr p3);
internal delegate void _JniMarshal_PPLZ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, bool p1);
