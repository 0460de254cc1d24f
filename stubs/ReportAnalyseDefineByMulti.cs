/*
 * Stand-in for the application server's facade ReportAnalyseDefineByMulti. It keeps its data in
 * the folder that FacadeURL names: DataSelectType.txt, the binding properties (tab-separated, a
 * header row first), and one file a saved report, <ReportGuid>.xml.
 */
using System;
using System.Data;
using System.IO;

namespace AppServer
{
    public class ReportAnalyseDefineByMulti
    {
        private readonly string folder;

        public ReportAnalyseDefineByMulti(string folder)
        {
            this.folder = folder;
        }

        public object GetDataSelectType(object param)
        {
            string[] lines = File.ReadAllLines(Path.Combine(folder, "DataSelectType.txt"));
            DataTable table = new DataTable("DataSelectType");
            foreach (string name in lines[0].Split('\t'))
                table.Columns.Add(name);
            for (int i = 1; i < lines.Length; i++)
                if (lines[i].Length > 0)
                    table.Rows.Add(lines[i].Split('\t'));
            return table;
        }

        /// param: the report's DataSet; its table AnalyseReport holds one row with the report's Guid.
        public object SaveReportDefine(object param)
        {
            DataSet report = (DataSet)param;
            report.WriteXml(ReportFile(report.Tables["AnalyseReport"].Rows[0]["Guid"]), XmlWriteMode.WriteSchema);
            return true;
        }

        /// param: the report's Guid.
        public object GetReportDefine(object param)
        {
            string file = ReportFile(param);
            if (!File.Exists(file))
                throw new Exception("报表不存在:" + param);
            DataSet report = new DataSet();
            report.ReadXml(file, XmlReadMode.ReadSchema);
            return report;
        }

        private string ReportFile(object guid)
        {
            return Path.Combine(folder, guid + ".xml");
        }
    }
}
