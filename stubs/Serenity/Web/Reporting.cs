// Stand-in for Serenity.Reporting: the report interfaces, and an Excel exporter that writes the
// columns of a columns class to a real .xlsx with EPPlus.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using OfficeOpenXml;
using Serenity.Data;

namespace Serenity.Reporting
{
    public interface IReport
    {
        object GetData();
    }

    public interface IHtmlToPdfOptions
    {
        string PageSize { get; set; }
    }

    public interface ICustomizeHtmlToPdf
    {
        void Customize(IHtmlToPdfOptions options);
    }

    public interface IExcelExporter
    {
        byte[] Export(IEnumerable data, Type columnsType, IEnumerable<string> exportColumns = null);
    }

    public class ExcelExporter : IExcelExporter
    {
        public byte[] Export(IEnumerable data, Type columnsType, IEnumerable<string> exportColumns = null)
        {
            var props = columnsType.GetProperties(BindingFlags.Public | BindingFlags.Instance).ToList();
            var wanted = exportColumns?.Where(x => !string.IsNullOrEmpty(x)).ToList();
            if (wanted != null && wanted.Count > 0)
                props = wanted.Select(w => props.FirstOrDefault(p => p.Name.Equals(w, StringComparison.OrdinalIgnoreCase)))
                    .Where(p => p != null).ToList();
            props = props.Where(p => p.GetCustomAttribute<Serenity.ComponentModel.HiddenAttribute>() == null || wanted?.Count > 0).ToList();

            using var package = new ExcelPackage();
            var sheet = package.Workbook.Worksheets.Add("Page1");
            for (var c = 0; c < props.Count; c++)
            {
                var title = props[c].GetCustomAttribute<DisplayNameAttribute>()?.DisplayName;
                sheet.Cells[1, c + 1].Value = string.IsNullOrEmpty(title) || title.StartsWith("Db.") ? props[c].Name : title;
                sheet.Cells[1, c + 1].Style.Font.Bold = true;
            }
            var r = 2;
            foreach (IRow row in data)
            {
                var fields = row.GetFields();
                for (var c = 0; c < props.Count; c++)
                {
                    var field = fields.FindField(props[c].Name);
                    var value = field is null ? null : row.GetValue(field);
                    var cell = sheet.Cells[r, c + 1];
                    cell.Value = value is Enum e ? Convert.ToInt32(e) : value;
                    if (value is DateTime) cell.Style.Numberformat.Format = "yyyy-mm-dd hh:mm";
                }
                r++;
            }
            return package.GetAsByteArray();
        }
    }
}
