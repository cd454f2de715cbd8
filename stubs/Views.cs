// Stand-in for the host program's log and result views: grids over a list of rows; the result view also
// writes its rows to an xlsx file through ClosedXML.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Obsalin.Shared;

namespace Obsalin
{
    public class DataView<T> : DataGridView
    {
        public DataView()
        {
            Dock = DockStyle.Fill;
            ReadOnly = true;
            AllowUserToAddRows = false;
        }

        public List<T> Datas { get; set; } = new List<T>();

        /// <summary>Set to true to show the changes of Datas.</summary>
        public bool AdaPerubahan
        {
            get => false;
            set
            {
                if (!value) return;
                DataSource = null;
                DataSource = Datas.ToList();
            }
        }

        public void ClearData()
        {
            Datas.Clear();
            AdaPerubahan = true;
        }

        /// <summary>The host translates its column headers here; the stand-in shows the property names.</summary>
        public void Translate()
        {
        }
    }

    public class LogView : DataView<Log>
    {
        public void AddData(string tool, string message, string category, bool addToDebug, string extra)
        {
            Datas.Add(new Log { Time = DateTime.Now, Tool = tool, Category = category, Message = message });
            if (addToDebug) App.Debug(message, category);
            AdaPerubahan = true;
        }
    }

    public class ResultView : DataView<Lead>
    {
        public TabResult CurrentTab { get; private set; }

        public void TabResult(TabResult tab) => CurrentTab = tab;

        /// <summary>Writes a header of the row's fields and one row per result.</summary>
        public void ExportToExcel(string path)
        {
            var fields = typeof(Lead).GetProperties();
            using (var book = new XLWorkbook())
            {
                var sheet = book.AddWorksheet("Results");
                for (var c = 0; c < fields.Length; c++)
                {
                    sheet.Cell(1, c + 1).Value = fields[c].Name;
                    for (var r = 0; r < Datas.Count; r++) sheet.Cell(r + 2, c + 1).Value = fields[c].GetValue(Datas[r])?.ToString() ?? "";
                }
                book.SaveAs(path);
            }
        }
    }
}
