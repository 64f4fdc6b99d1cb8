/*
 * Runs a fixed sequence of report-library calls against sample files: start the library, show a
 * report, show it with parameters, print a description, create a result file, open an explorer on
 * the samples folder, then shut the library down.
 */
using System;

class App
{
    public static void Main()
    {
        bool bModal, bDesignMode;
        int[] nParNumbers;
        string[] strParValues;
        bool bUpdate;
        string Desc, CreateError;
            
        // If start-up reports false the method returns at once, so no later call runs and exit is
        // never reached.
        if (Repcoder.init() == false)
        {
            Console.WriteLine("Repcoder.init() error ...");
            return;
        }

        Repcoder.call_report(IntPtr.Zero, true, "..\\Samples\\Report_24 - long memo.sfm", false);

        bModal = true; bDesignMode = false;
        
        // The two arrays pair by index: parameter 1 gets "4" and parameter 3 gets "Norman".
        nParNumbers=new int[] { 1, 3 };
        strParValues=new string[] { "4", "Norman" };
        bUpdate = true;
        Repcoder.call_report_param(IntPtr.Zero, bModal, ".\\..\\Samples\\Report_14 - parameters.sfm", 
                bDesignMode, nParNumbers, strParValues, bUpdate);
        
        Desc = Repcoder.get_report_desc(".\\..\\Samples\\Report_25 - statistics.sfm");
        Console.WriteLine("Report description:\n" + Desc + "\n\n");

        CreateError = Repcoder.create_result(".\\..\\Samples\\Report_17 - blobs.sfm", "fishes.sfr", "This is a result" + "\r\n" + "created by repc_create_result");
        // An empty string from create_result is taken as success; anything else is printed as the
        // error text.
        if (CreateError == "")
         Console.WriteLine("Result file: fishes.sfr was created in the current directory ...\n");
        else
         Console.WriteLine("Error in create_result:\n" + CreateError + "\n");

        Repcoder.explorer(IntPtr.Zero, true, ".\\..\\Samples", true, false);

        // Comes after every other library call.
        Repcoder.exit();
    }
}
