using System;

/// <summary>
/// The report calls that App makes, over the repcoder32 entry points: bools go as 1 or 0, and
/// strings come back out of the char buffers.
/// </summary>
class Repcoder
{
	public static bool init()
	{
		return repcoder32.repc_init() != 0;
	}

	public static void exit()
	{
		repcoder32.repc_exit();
	}

	public static int call_report(IntPtr hWnd, bool bModal, string FormName, bool bDesignMode)
	{
		return repcoder32.repc_call_report(hWnd, bModal ? 1 : 0, FormName, bDesignMode ? 1 : 0);
	}

	public static int call_report_param(IntPtr hWnd, bool bModal, string FormName, bool bDesignMode,
		int[] ParamsNumbers, string[] ParamsValues, bool bParamsUpdate)
	{
		return repcoder32.repc_call_report_param(hWnd, bModal ? 1 : 0, FormName, bDesignMode ? 1 : 0,
			ParamsNumbers.Length, ParamsNumbers, ParamsValues, bParamsUpdate ? 1 : 0);
	}

	public static void explorer(IntPtr hWnd, bool bModal, string Dir, bool bDesign, bool bResultOnly)
	{
		repcoder32.repc_explorer(hWnd, bModal ? 1 : 0, Dir, bDesign ? 1 : 0, bResultOnly ? 1 : 0);
	}

	/// <summary>
	/// The buffer holds the description and its closing NUL.
	/// </summary>
	public static string get_report_desc(string FormName)
	{
		char[] buf = new char[repcoder32.repc_get_report_desc_len(FormName) + 1];
		int len = repcoder32.repc_get_report_desc(FormName, buf, buf.Length);
		return new string(buf, 0, len);
	}

	/// <summary>
	/// Returns the error text up to its first NUL: "" when the result was created.
	/// </summary>
	public static string create_result(string FormName, string ResultName, string ResultDesc)
	{
		char[] ErrorBuf = new char[1024];
		repcoder32.repc_create_result(FormName, ResultName, ResultDesc, ErrorBuf, ErrorBuf.Length);
		return new string(ErrorBuf).Split('\0')[0];
	}
}
