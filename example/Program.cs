/*
 * Plays the host program: Example.exe DATA_FOLDER [REPORT_GUID]. DATA_FOLDER is the facade
 * stand-in's data folder (FacadeURL). Without REPORT_GUID a new report is defined; with it, the
 * saved report is edited. Prints DialogResult and ReportGuid.
 */
using System;
using ERP.Win.ReportAnalyseDefineByMulti;
using Romens.Common;
using Romens.RCP.NET;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        PublicString.UserGuid = Guid.NewGuid().ToString();
        CReportAnalyseDefine define = new CReportAnalyseDefine();
        define.FacadeURL = args[0];
        define.LinkType = emLinkType.Post;
        define.UserGuid = PublicString.UserGuid;
        define.SysDate = DateTime.Today;
        define.IsAddNew = args.Length < 2;
        define.ReportGuid = define.IsAddNew ? Guid.NewGuid().ToString() : args[1];
        if (define.IsAddNew)
            define.ReportCode = "R" + DateTime.Now.ToString("yyyyMMddHHmmss");
        define.ShowDialog();
        Console.WriteLine("DialogResult: " + define.DialogResult);
        Console.WriteLine("ReportGuid: " + define.ReportGuid);
    }
}
