// Stand-in for Grid++Report 6 (gregn6Lib, the Windows COM report engine gregn6.dll, normally used through Interop.gregn6Lib.dll).
// It renders no page: it stands in for the printer. A template (.grf here: one "[Parameters]" / "[Fields]" section, one name a line)
// defines the report's parameters and detail fields; Print raises Initialize and FetchRecord and writes the parameters and the detail
// rows, in the order the code filled them, as plain text to {program folder}\Printed\<template>-<timestamp>.txt (one file per print).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace gregn6Lib
{
    public delegate void _IGridppReportEvents_InitializeEventHandler();
    public delegate void _IGridppReportEvents_FetchRecordEventHandler();

    public interface IGRParameter
    {
        string AsString { get; set; }
    }

    public interface IGRField
    {
        string RunningDBField { get; }
        object Value { get; set; }
    }

    public interface IGRFields : IEnumerable
    {
        int Count { get; }
    }

    public interface IGRRecordset
    {
        IGRFields Fields { get; }
        void Append();
        void Post();
    }

    public interface IGRDetailGrid
    {
        IGRRecordset Recordset { get; }
    }

    public interface IGridppReport
    {
        bool Register(string RegisterCode);
        bool LoadFromFile(string FileName);
        IGRParameter ParameterByName(string Name);
        IGRDetailGrid DetailGrid { get; }
        void Print(bool ShowPrintDialog);
    }

    public class GridppReport : IGridppReport, IGRDetailGrid, IGRRecordset, IGRFields
    {
        private string templateName = "";
        private readonly List<Parameter> parameters = new List<Parameter>();
        private readonly List<Field> fields = new List<Field>();
        // 参数按代码赋值的先后记录；明细行为每次 Post 时按赋值先后的 字段=值
        private readonly List<Parameter> filledParameters = new List<Parameter>();
        private readonly List<List<KeyValuePair<string, object>>> rows = new List<List<KeyValuePair<string, object>>>();
        private List<KeyValuePair<string, object>> currentRow;

        public event _IGridppReportEvents_InitializeEventHandler Initialize;
        public event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;

        /// 注册码不能在此验证：替身始终以试用模式运行
        public bool Register(string RegisterCode)
        {
            return false;
        }

        public bool LoadFromFile(string FileName)
        {
            parameters.Clear();
            fields.Clear();
            // 在测试宿主下启动目录是宿主的目录：此时取本程序目录下 GridReport\ 中的同名模板
            string path = ResolvePath(FileName) ?? ResolvePath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GridReport", Path.GetFileName(FileName.Replace('\\', '/'))));
            if (path == null)
            {
                return false;
            }
            templateName = Path.GetFileNameWithoutExtension(path);
            string section = "";
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith(";"))
                {
                    continue;
                }
                if (line.StartsWith("["))
                {
                    section = line;
                }
                else if (section == "[Parameters]")
                {
                    parameters.Add(new Parameter(this, line));
                }
                else if (section == "[Fields]")
                {
                    fields.Add(new Field(this, line));
                }
            }
            return true;
        }

        /// Windows 文件名不区分大小写（调用方会把路径转成小写）：在此逐级按不区分大小写查找
        private static string ResolvePath(string fileName)
        {
            string path = fileName.Replace('\\', Path.DirectorySeparatorChar);
            if (File.Exists(path))
            {
                return path;
            }
            string current = Path.GetPathRoot(path);
            foreach (string part in path.Substring(current.Length).Split(new[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries))
            {
                current = Directory.Exists(current) ? Directory.EnumerateFileSystemEntries(current).FirstOrDefault(e => string.Compare(Path.GetFileName(e), part, true) == 0) : null;
                if (current == null)
                {
                    return null;
                }
            }
            return File.Exists(current) ? current : null;
        }

        public IGRParameter ParameterByName(string Name)
        {
            return parameters.FirstOrDefault(p => string.Compare(p.Name, Name, true) == 0);
        }

        public IGRDetailGrid DetailGrid { get { return fields.Count == 0 ? null : this; } }

        IGRRecordset IGRDetailGrid.Recordset { get { return this; } }

        IGRFields IGRRecordset.Fields { get { return this; } }

        int IGRFields.Count { get { return fields.Count; } }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return fields.GetEnumerator();
        }

        void IGRRecordset.Append()
        {
            currentRow = new List<KeyValuePair<string, object>>();
        }

        void IGRRecordset.Post()
        {
            if (currentRow != null)
            {
                rows.Add(currentRow);
            }
            currentRow = null;
        }

        /// 生成报表：先触发 Initialize（参数），再 FetchRecord（明细），然后"打印"到文本文件
        public void Print(bool ShowPrintDialog)
        {
            // ShowPrintDialog is ignored in this stub, and no printer is used. In Grid++Report,
            // passing true shows the print dialog before the report goes to the printer.
            filledParameters.Clear();
            rows.Clear();
            if (Initialize != null)
            {
                Initialize();
            }
            if (FetchRecord != null && fields.Count > 0)
            {
                FetchRecord();
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("[" + templateName + "]");
            foreach (Parameter p in filledParameters)
            {
                sb.AppendLine(p.Name + "=" + p.AsString);
            }
            sb.AppendLine("[明细]");
            foreach (var row in rows)
            {
                sb.AppendLine(string.Join("\t", row.Select(kv => kv.Key + "=" + kv.Value)));
            }
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Printed");
            Directory.CreateDirectory(folder);
            string stamp = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            string file = Path.Combine(folder, templateName + "-" + stamp + ".txt");
            for (int i = 1; File.Exists(file); i++)
            {
                file = Path.Combine(folder, templateName + "-" + stamp + "-" + i + ".txt");
            }
            File.WriteAllText(file, sb.ToString(), new UTF8Encoding(false));
        }

        private class Parameter : IGRParameter
        {
            private readonly GridppReport report;
            private string value = "";

            public Parameter(GridppReport report, string name)
            {
                this.report = report;
                Name = name;
            }

            public string Name { get; private set; }

            public string AsString
            {
                get { return value; }
                set
                {
                    this.value = value ?? "";
                    if (!report.filledParameters.Contains(this))
                    {
                        report.filledParameters.Add(this);
                    }
                }
            }
        }

        private class Field : IGRField
        {
            private readonly GridppReport report;

            public Field(GridppReport report, string name)
            {
                this.report = report;
                Name = name;
            }

            public string Name { get; private set; }

            public string RunningDBField { get { return Name; } }

            public object Value
            {
                get { return report.currentRow == null ? null : report.currentRow.LastOrDefault(kv => kv.Key == Name).Value; }
                set
                {
                    if (report.currentRow == null)
                    {
                        throw new InvalidOperationException("Recordset.Append must be called before a field is set.");
                    }
                    report.currentRow.RemoveAll(kv => kv.Key == Name);
                    report.currentRow.Add(new KeyValuePair<string, object>(Name, value));
                }
            }
        }
    }
}
