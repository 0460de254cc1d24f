/*
 * Entity classes for analysis reports. The first two have only an empty constructor and carry no
 * data. AnalyseReportExtend is a plain property bag describing one result view of a report: its
 * SQL text, filter clause, title, which display forms are enabled and the page size. Each property
 * reads and writes its backing field directly, with no checks.
 */
using System;

namespace ERP.Win.ReportAnalyseDefineByMulti.Entity
{
    /// <summary>
    /// 分析式报表---报表定义的临时表,解决多-多报表,多个SQL语句分析
    /// </summary>
    public class AnalyseReport
    {
        public AnalyseReport() { }
    }

    /// <summary>
    /// 分析式报表---报表条件定义的临时表
    /// </summary>
    public class AnalyseReportConditDefine
    {
        public AnalyseReportConditDefine() { }
    }

    /// <summary>
    /// 分析式报表---报表扩展表...
    /// </summary>
    public class AnalyseReportExtend
    {
        private string guid;
        /// <summary>
        /// Holds the key of the owning analysis report, tying this extension row to it by value
        /// rather than by object reference.
        /// </summary>
        private string analyseReportGuid;
        private string sqlString;
        private string filterString;
        private string title;
        private bool isFlatGrid;
        /// <summary>
        /// The three display flags are independent: nothing here stops several from being true
        /// together or all of them from being false.
        /// </summary>
        private bool isChart;
        private bool isCrossGrid;
        /// <summary>
        /// Defaults to 0 on a new instance, so paging is off until a value is set; negative values
        /// are not rejected here.
        /// </summary>
        private int pageSize;
        /// <summary>
        /// 分析式报表扩展表内码
        /// </summary>
        public string Guid
        {
            get { return guid; }
            set { guid = value; }
        }
        /// <summary>
        /// 分析式报表内码
        /// </summary>
        public string AnalyseReportGuid
        {
            get { return analyseReportGuid; }
            set { analyseReportGuid = value; }
        }
        /// <summary>
        /// 分析语句
        /// </summary>
        public string SqlString
        {
            get { return sqlString; }
            set { sqlString = value; }
        }
        /// <summary>
        /// 过滤条件语句
        /// </summary>
        public string FilterString
        {
            get { return filterString; }
            set { filterString = value; }
        }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        /// <summary>
        /// 是否平面式表格
        /// </summary>
        public bool IsFlatGrid
        {
            get { return isFlatGrid; }
            set { isFlatGrid = value; }
        }
        /// <summary>
        /// 是否图表式
        /// </summary>
        public bool IsChart
        {
            get { return isChart; }
            set { isChart = value; }
        }
        /// <summary>
        /// 是否交叉表格式
        /// </summary>
        public bool IsCrossGrid
        {
            get { return isCrossGrid; }
            set { isCrossGrid = value; }
        }
        /// <summary>
        /// 报表结果集单页最大记录数,如果值等于0,表明不进行分页...
        /// </summary>
        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = value; }
        }
    }
}
