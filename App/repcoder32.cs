/*
 * Declares the platform-invoke entry points of the native repcoder.dll: opening and calling
 * reports, the explorer, report descriptions, result-file creation, session settings, and rcalc_
 * functions that work on an integer calculation handle. Every declaration that takes a string,
 * string[] or char[] sets CharSet.Unicode, so text crosses as UTF-16. Since no CallingConvention
 * is given, the platform default applies. Flags are plain int parameters, and text coming back
 * uses a length query paired with a copy into a caller-supplied char[].
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Only static extern methods, so no managed state is kept; each call goes straight to the DLL.
/// </summary>
class repcoder32
{
	/// <summary>
	/// Returns int rather than bool and passes it through unconverted, so callers decide which
	/// values mean success.
	/// </summary>
	[DllImport("repcoder.dll", EntryPoint="repc_init")]
	public static extern int repc_init();

	/// <summary>
	/// Declared void, so no failure comes back through a return value.
	/// </summary>
	[DllImport("repcoder.dll", EntryPoint="repc_exit")]
	public static extern void repc_exit();

	/// <summary>
	/// nParams travels separately from pParamsNumbers and pParamsValues, and the marshaler never
	/// checks it against either array's length, so all three must agree. The string[] is marshaled
	/// as an array of wide-string pointers.
	/// </summary>
	[DllImport("repcoder.dll", CharSet=CharSet.Unicode, EntryPoint="repc_open_report")]
	public static extern int repc_open_report(IntPtr hWnd, int bModal, 
        string FormName, int RecordSeqNr, 
		int nParams, int[] pParamsNumbers, string[] pParamsValues, int bParamsUpdate, 
        int bRecNavigate, int bDesignMode, int bAllowDesign, int bAllowUpdate);

    /// <summary>
    /// Same as repc_open_report except the parameters travel as one Parameters string instead of a
    /// count and two arrays.
    /// </summary>
    [DllImport("repcoder.dll", CharSet = CharSet.Unicode, EntryPoint = "repc_open_report2")]
    public static extern int repc_open_report2(IntPtr hWnd, int bModal,
        string FormName, int RecordSeqNr,
        string Parameters, int bParamsUpdate,
        int bRecNavigate, int bDesignMode, int bAllowDesign, int bAllowUpdate);

	[DllImport("repcoder.dll", CharSet = CharSet.Unicode, EntryPoint = "repc_call_report")]
	public static extern int repc_call_report(
		IntPtr hWnd, int bModal, string FormName, int bDesignMode);

	/// <summary>
	/// Adds repc_open_report's count-plus-arrays parameters to repc_call_report, with the same rule
	/// that nParams must match both arrays.
	/// </summary>
	[DllImport("repcoder.dll", CharSet = CharSet.Unicode, EntryPoint = "repc_call_report_param")]
	public static extern int repc_call_report_param(
		IntPtr hWnd, int bModal, string FormName, int bDesignMode,
		int nParams, int[] pParamsNumbers, string[] pParamsValues, int bParamsUpdate);

    [DllImport("repcoder.dll", CharSet = CharSet.Unicode, EntryPoint = "repc_call_report_param2")]
    public static extern int repc_call_report_param2(
        IntPtr hWnd, int bModal, string FormName, int bDesignMode, string Parameters, int bParamsUpdate);

	/// <summary>
	/// Declared void, so nothing reports whether the explorer opened.
	/// </summary>
	[DllImport("repcoder.dll", CharSet = CharSet.Unicode, EntryPoint = "repc_explorer")]
	public static extern void repc_explorer(
		IntPtr hWnd, int bModal, string Dir, int bDesign, int bResultOnly);

	[DllImport("repcoder.dll", CharSet = CharSet.Unicode, EntryPoint = "repc_explorer_param")]
	public static extern void repc_explorer_param(
		IntPtr hWnd, int bModal, string Dir, int bDesign, int bResultOnly,
		int nParams, int[] pParamsNumbers, string[] pParamsValues, int bParamsUpdate);

    /// <summary>
    /// Gives the length used to size the char[] handed to repc_get_report_desc.
    /// </summary>
    [DllImport("repcoder.dll", CharSet = CharSet.Unicode, EntryPoint = "repc_get_report_desc_len")]
    public static extern int repc_get_report_desc_len(string FormName);

    /// <summary>
    /// With CharSet.Unicode a char is two bytes and blittable, so the array is pinned and text the
    /// library writes lands directly in buf. len tells the library how much room there is and must
    /// not exceed buf.Length.
    /// </summary>
    [DllImport("repcoder.dll", CharSet = CharSet.Unicode, EntryPoint = "repc_get_report_desc")]
    public static extern int repc_get_report_desc(string FormName, char[] buf, int len);

	[DllImport("repcoder.dll", EntryPoint="repc_get_open_count")]
	public static extern int repc_get_open_count();

	[DllImport("repcoder.dll", EntryPoint="repc_can_exit")]
	public static extern int repc_can_exit();

	/// <summary>
	/// These session setters return nothing, so a rejected value is not reported through them.
	/// </summary>
	[DllImport("repcoder.dll", CharSet = CharSet.Unicode, EntryPoint = "repc_set_user")]
	public static extern void repc_set_user(string User);

	[DllImport("repcoder.dll", CharSet=CharSet.Unicode, EntryPoint="repc_set_pass")]
	public static extern void repc_set_pass(string Pass);

	[DllImport("repcoder.dll", CharSet=CharSet.Unicode, EntryPoint="repc_set_role")]
	public static extern void repc_set_role(string Role);
	
	[DllImport("repcoder.dll", CharSet = CharSet.Unicode, EntryPoint = "repc_set_charset")]
	public static extern void repc_set_charset(string CharSet);

	[DllImport("repcoder.dll", CharSet=CharSet.Unicode, EntryPoint="repc_set_logo")]
	public static extern void repc_set_logo(string szLogo, int bReplace);

	[DllImport("repcoder.dll", EntryPoint="repc_get_demo")]
	public static extern int repc_get_demo();

	[DllImport("repcoder.dll", EntryPoint="repc_set_demo")]
	public static extern int repc_set_demo(int bDemo);

	[DllImport("repcoder.dll", CharSet=CharSet.Unicode, EntryPoint="repc_set_bde_netdir")]
	public static extern void repc_set_bde_netdir(string dir);

	[DllImport("repcoder.dll", EntryPoint="repc_set_fbclient_thread_safe")]
	public static extern void repc_set_fbclient_thread_safe(int bSafe);

	[DllImport("repcoder.dll", EntryPoint="repc_set_ibclient_thread_safe")]
	public static extern void repc_set_ibclient_thread_safe(int bSafe);

	[DllImport("repcoder.dll", EntryPoint="repc_set_dialog_fonts")]
	public static extern void repc_set_dialog_fonts(int Type);

	[DllImport("repcoder.dll", EntryPoint="repc_set_user_interface_lang")]
	public static extern void repc_set_user_interface_lang(int Lang);

	/// <summary>
	/// ErrorBuf is filled the same pinned way as repc_get_report_desc's buf. No length query exists
	/// for this error text, so the caller chooses the size and passes it in ErrorBufLen.
	/// </summary>
	[DllImport("repcoder.dll", CharSet=CharSet.Unicode, EntryPoint="repc_create_result")]
	public static extern int repc_create_result(
		string FormName, string ResultName, string ResultDesc, char[] ErrorBuf, int ErrorBufLen);

	/// <summary>
	/// Combines repc_create_result with the count-plus-arrays parameters; nParams must match both
	/// arrays.
	/// </summary>
	[DllImport("repcoder.dll", CharSet=CharSet.Unicode, EntryPoint="repc_create_result_param")]
	public static extern int repc_create_result_param(
		string FormName, string ResultName, string ResultDesc, 
		int nParams, int[] pParamsNumbers, string[] pParamsValues, 
		char[] ErrorBuf, int ErrorBufLen);

	
	[DllImport("repcoder.dll", CharSet=CharSet.Unicode, EntryPoint="repc_admin_setup")]
	public static extern int repc_admin_setup(
		int bInterBase, 
		string ConnString, string User, string Pass,
		string ProjectName, string DbName, 
		string DbLogin, string DbPass, string DbRole,
		int bVerify, int bShowErrorMess);


	/// <summary>
	/// The rcalc_ functions take the int handle returned here. rcalc_copy_handle yields another
	/// handle from an existing one, and rcalc_free_handle takes a handle back.
	/// </summary>
	[DllImport("repcoder.dll", EntryPoint="rcalc_alloc_handle")]
	public static extern int rcalc_alloc_handle();

	[DllImport("repcoder.dll", EntryPoint="rcalc_copy_handle")]
	public static extern int rcalc_copy_handle(int calc_handle);

	[DllImport("repcoder.dll", EntryPoint="rcalc_free_handle")]
	public static extern int rcalc_free_handle(int calc_handle);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_state")]
	public static extern int rcalc_get_state(int calc_handle);

	[DllImport("repcoder.dll", EntryPoint="rcalc_is_valid")]
	public static extern int rcalc_is_valid(int calc_handle);

	/// <summary>
	/// is_valid, is_compiled and is_executed report a handle's status as int, so a caller can check
	/// it before reading inputs or outputs.
	/// </summary>
	[DllImport("repcoder.dll", EntryPoint="rcalc_is_compiled")]
	public static extern int rcalc_is_compiled(int calc_handle);

	[DllImport("repcoder.dll", EntryPoint="rcalc_is_executed")]
	public static extern int rcalc_is_executed(int calc_handle);

	[DllImport("repcoder.dll", EntryPoint="rcalc_set_status_window")]
	public static extern void rcalc_set_status_window(int calc_handle, IntPtr hStatWnd);

	[DllImport("repcoder.dll", CharSet=CharSet.Unicode, EntryPoint="rcalc_compile")]
	public static extern int rcalc_compile(int calc_handle, string Source);

	[DllImport("repcoder.dll", CharSet=CharSet.Unicode, EntryPoint="rcalc_compile_file")]
	public static extern int rcalc_compile_file(int calc_handle, string Source, int Format);

	/// <summary>
	/// Input values go as a string[] of wide strings with their count in nInput, which must agree
	/// with the array. rcalc_execute2 instead takes all values in one string split by Separator.
	/// </summary>
	[DllImport("repcoder.dll", CharSet=CharSet.Unicode, EntryPoint="rcalc_execute")]
	public static extern int rcalc_execute(int calc_handle, int nInput, string[] pInputValues);

	[DllImport("repcoder.dll", CharSet=CharSet.Unicode, EntryPoint="rcalc_execute2")]
	public static extern int rcalc_execute2(int calc_handle, string InputValues, string Separator);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_input_count")]
	public static extern int rcalc_get_input_count(int calc_handle);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_output_count")]
	public static extern int rcalc_get_output_count(int calc_handle);

	/// <summary>
	/// The bCRLF flag is taken by both this and rcalc_copy_compiled_text, so the length is queried
	/// with the same flag the copy will use.
	/// </summary>
	[DllImport("repcoder.dll", EntryPoint="rcalc_get_compiled_text_len")]
	public static extern int rcalc_get_compiled_text_len(int calc_handle, int bCRLF);

	[DllImport("repcoder.dll", CharSet=CharSet.Unicode, EntryPoint="rcalc_copy_compiled_text")]
	public static extern int rcalc_copy_compiled_text(int calc_handle, int bCRLF, char[] buf, int len);

	/// <summary>
	/// Input and output accessors address a value by its int number within the handle;
	/// rcalc_get_input_count and rcalc_get_output_count give how many exist.
	/// </summary>
	[DllImport("repcoder.dll", EntryPoint="rcalc_isnull_input")]
	public static extern int rcalc_isnull_input(int calc_handle, int number);

	[DllImport("repcoder.dll", EntryPoint="rcalc_isnull_output")]
	public static extern int rcalc_isnull_output(int calc_handle, int number);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_input_type")]
	public static extern int rcalc_get_input_type(int calc_handle, int number);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_output_type")]
	public static extern int rcalc_get_output_type(int calc_handle, int number);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_output_type_textlen")]
	public static extern int rcalc_get_output_type_textlen(int calc_handle, int number);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_input_type_numscale")]
	public static extern int rcalc_get_input_type_numscale(int calc_handle, int number);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_output_type_numscale")]
	public static extern int rcalc_get_output_type_numscale(int calc_handle, int number);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_input_type_name_len")]
	public static extern int rcalc_get_input_type_name_len(int calc_handle, int number);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_output_type_name_len")]
	public static extern int rcalc_get_output_type_name_len(int calc_handle, int number);

	[DllImport("repcoder.dll", CharSet=CharSet.Unicode, EntryPoint="rcalc_copy_input_type_name")]
	public static extern int rcalc_copy_input_type_name(int calc_handle, int number, char[] buf, int len);

	[DllImport("repcoder.dll", CharSet=CharSet.Unicode, EntryPoint="rcalc_copy_output_type_name")]
	public static extern int rcalc_copy_output_type_name(int calc_handle, int number, char[] buf, int len);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_input_name_len")]
	public static extern int rcalc_get_input_name_len(int calc_handle, int number);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_output_name_len")]
	public static extern int rcalc_get_output_name_len(int calc_handle, int number);

	[DllImport("repcoder.dll", CharSet=CharSet.Unicode, EntryPoint="rcalc_copy_input_name")]
	public static extern int rcalc_copy_input_name(int calc_handle, int number, char[] buf, int len);

	[DllImport("repcoder.dll", CharSet=CharSet.Unicode, EntryPoint="rcalc_copy_output_name")]
	public static extern int rcalc_copy_output_name(int calc_handle, int number, char[] buf, int len);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_input_string_len")]
	public static extern int rcalc_get_input_string_len(int calc_handle, int number);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_output_string_len")]
	public static extern int rcalc_get_output_string_len(int calc_handle, int number);

	[DllImport("repcoder.dll", CharSet=CharSet.Unicode, EntryPoint="rcalc_copy_input_string")]
	public static extern int rcalc_copy_input_string(int calc_handle, int number, char[] buf, int len);

	[DllImport("repcoder.dll", CharSet=CharSet.Unicode, EntryPoint="rcalc_copy_output_string")]
	public static extern int rcalc_copy_output_string(int calc_handle, int number, char[] buf, int len);

	/// <summary>
	/// Typed getters return the value directly; the caller picks the one matching the type reported
	/// by rcalc_get_input_type or rcalc_get_output_type.
	/// </summary>
	[DllImport("repcoder.dll", EntryPoint="rcalc_get_input_double")]
	public static extern double rcalc_get_input_double(int calc_handle, int number);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_output_double")]
	public static extern double rcalc_get_output_double(int calc_handle, int number);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_input_int")]
	public static extern int rcalc_get_input_int(int calc_handle, int number);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_output_int")]
	public static extern int rcalc_get_output_int(int calc_handle, int number);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_input_numeric")]
	public static extern long rcalc_get_input_numeric(int calc_handle, int number);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_output_numeric")]
	public static extern long rcalc_get_output_numeric(int calc_handle, int number);

	/// <summary>
	/// Time values come back as a 64-bit long, the same type that rcalc_get_year through
	/// rcalc_get_millisec take.
	/// </summary>
	[DllImport("repcoder.dll", EntryPoint="rcalc_get_input_time")]
	public static extern long rcalc_get_input_time(int calc_handle, int number);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_output_time")]
	public static extern long rcalc_get_output_time(int calc_handle, int number);

	/// <summary>
	/// The error text functions take no calc handle, so the error is not tied to one handle; this
	/// length sizes the buffer for rcalc_copy_error_text.
	/// </summary>
	[DllImport("repcoder.dll", EntryPoint="rcalc_get_error_text_len")]
	public static extern int rcalc_get_error_text_len();

	[DllImport("repcoder.dll", CharSet=CharSet.Unicode, EntryPoint="rcalc_copy_error_text")]
	public static extern int rcalc_copy_error_text(char[] buf, int len);

	/// <summary>
	/// Also takes no calc handle, only a window handle.
	/// </summary>
	[DllImport("repcoder.dll", EntryPoint="rcalc_show_error")]
	public static extern void rcalc_show_error(IntPtr hWnd);

	/// <summary>
	/// Each of these takes a long and returns one component as int, with no handle needed.
	/// </summary>
	[DllImport("repcoder.dll", EntryPoint="rcalc_get_year")]
	public static extern int rcalc_get_year(long value);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_month")]
	public static extern int rcalc_get_month(long value);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_day")]
	public static extern int rcalc_get_day(long value);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_hour")]
	public static extern int rcalc_get_hour(long value);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_minute")]
	public static extern int rcalc_get_minute(long value);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_second")]
	public static extern int rcalc_get_second(long value);

	[DllImport("repcoder.dll", EntryPoint="rcalc_get_millisec")]
	public static extern int rcalc_get_millisec(long value);
}
