// Stand-in for the CsvHelper.Excel package's ExcelWriter, which can't be had here:
// only the members that Writer calls, writing a real .xlsx through ClosedXML.
using System;
using System.Globalization;
using System.IO;
using ClosedXML.Excel;

namespace CsvHelper.Excel;

public class ExcelWriter : IDisposable
{
    private readonly Stream stream;
    private readonly XLWorkbook workbook = new XLWorkbook();
    private readonly IXLWorksheet worksheet;
    private int row = 1;
    private int column = 1;

    public ExcelWriter(Stream stream, CultureInfo culture)
    {
        this.stream = stream;
        worksheet = workbook.Worksheets.Add("Export");
    }

    public void WriteField(string? field)
    {
        worksheet.Cell(row, column++).Value = field;
    }

    public void NextRecord()
    {
        row++;
        column = 1;
    }

    public void Dispose()
    {
        workbook.SaveAs(stream);
        workbook.Dispose();
    }
}
