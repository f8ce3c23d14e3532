/*
 * Holds process-wide state: lists of parsed drawing geometry and the six generated G-code strings,
 * plus a helper that writes a DataGridView to CSV. The strings start empty, so they can be joined
 * before any page has generated code. Every member is static, so values persist across imports and
 * forms until other code replaces them.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace G_codeTool
{
    /// <summary>
    /// DxfHelper、GcodeGenerate 与 MainFrm 共用的数据
    /// </summary>
    public static class GlobalVariable
    {
        /// <summary>
        /// 剩余试用天数
        /// </summary>
        public static int days;

        public static List<DataArcStructNew> arcModels = new List<DataArcStructNew>();
        public static List<DxfHelper.DataArcStruct> dataArcStructs = new List<DxfHelper.DataArcStruct>();
        internal static List<PolylineModel> polylineList = new List<PolylineModel>();
        public static List<DxfHelper.DataPolyLineStruct> stuPolyLineArray = new List<DxfHelper.DataPolyLineStruct>();

        //各页生成的G代码
        public static string firstGcode = "";
        public static string secGcode = "";
        public static string thirdGcode = "";
        public static string PolylineGcode = "";
        public static string PolylineGcode2 = "";
        public static string SpecialPicCode = "";

        /// <summary>
        /// 导出表格到CSV：第一行为列标题，其后每行一条数据，UTF-8编码
        /// </summary>
        public static void ExportToCSV(DataGridView dgv, string filePath)
        {
            // Any existing file is overwritten because append is false, and Encoding.UTF8 writes a
            // byte-order mark first.
            using (StreamWriter writer = new StreamWriter(filePath, false, Encoding.UTF8))
            {
                writer.WriteLine(string.Join(",", dgv.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)));
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    // Cell values are joined with no quoting, and a null value becomes an empty
                    // field: values 点1, 12, null, 0 give "点1,12,,0".
                    writer.WriteLine(string.Join(",", row.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
                }
            }
        }
    }
}
