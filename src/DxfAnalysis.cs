/*
 * Loads a DXF file and finds a zero point: the start point of the first line entity that is
 * horizontal and whose length rounds to 5. FindZeroPoint walks the lines in order, and CheckLine
 * tests each one using GetLineLength. Because (0,0,0) also means "no match", a qualifying line
 * that starts at X=0, Y=0 is skipped.
 */
using System;

namespace G_codeTool
{
    class DxfAnalysis
    {
        /// <summary>
        /// Holds the last loaded document and is replaced on every call.
        /// </summary>
        static netDxf.DxfDocument dxfDocument;

        /// <summary>
        /// 识别零点
        /// </summary>
        /// <param name="dxfFilePath"></param>
        public static netDxf.Vector3 FindZeroPoint(string dxfFilePath)
        {
            netDxf.Vector3 vector3 = new netDxf.Vector3();
            dxfDocument = netDxf.DxfDocument.Load(dxfFilePath);
            foreach (netDxf.Entities.Line line in dxfDocument.Lines)
            {
                vector3 = CheckLine(line);
                if (vector3.X != 0 || vector3.Y != 0)
                    break;
            }
            return vector3;
        }

        private static netDxf.Vector3 CheckLine(netDxf.Entities.Line line)
        {
            netDxf.Vector3 startPoint = line.StartPoint;
            netDxf.Vector3 endPoint = line.EndPoint;
            // Only the Y values are compared, within 1e-6.
            bool isHorizontal = Math.Abs(startPoint.Y - endPoint.Y) < 1e-06;
            // The length includes Z. Rounding is to even, so 4.5 becomes 4 and fails, while 5.4
            // passes.
            double length = Math.Round(GetLineLength(line), 0);
            if (isHorizontal && length == 5)
                return line.StartPoint;
            return new netDxf.Vector3(0, 0, 0);
        }

        private static double GetLineLength(netDxf.Entities.Line line)
        {
            double dx = line.StartPoint.X - line.EndPoint.X;
            double dy = line.StartPoint.Y - line.EndPoint.Y;
            double dz = line.StartPoint.Z - line.EndPoint.Z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }
    }
}
