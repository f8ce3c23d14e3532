// 代替 netDxf 的小型 DXF 读取库（此处的 NuGet 源不提供 netDxf），只含本程序调用的成员。
using netDxf.Entities;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace netDxf
{
    public struct Vector2
    {
        public Vector2(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }
        public double Y { get; }
    }

    public struct Vector3
    {
        public Vector3(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }
    }

    /// <summary>
    /// 读取 ASCII DXF 的 ENTITIES 段：LINE、CIRCLE、ARC、LWPOLYLINE、POLYLINE（含 VERTEX 至 SEQEND）、SPLINE，其余跳过。
    /// </summary>
    public class DxfDocument
    {
        private int newHandle = 0;

        public List<Line> Lines { get; } = new List<Line>();
        public List<Circle> Circles { get; } = new List<Circle>();
        public List<Arc> Arcs { get; } = new List<Arc>();
        public List<LwPolyline> LwPolylines { get; } = new List<LwPolyline>();
        public List<Polyline> Polylines { get; } = new List<Polyline>();
        public List<Spline> Splines { get; } = new List<Spline>();

        /// <summary>
        /// Reads only ASCII DXF, with group codes and values on alternating lines. netDxf also
        /// reads binary DXF and the HEADER, TABLES and BLOCKS sections, which this stub skips, so
        /// INSERT and other entity types are dropped.
        /// </summary>
        public static DxfDocument Load(string file)
        {
            DxfDocument doc = new DxfDocument();
            string[] lines = File.ReadAllLines(file);
            string section = null;
            string type = null;
            Polyline polyline = null;
            List<KeyValuePair<int, string>> groups = new List<KeyValuePair<int, string>>();
            for (int i = 0; i + 1 < lines.Length; i += 2)
            {
                int code = int.Parse(lines[i].Trim(), CultureInfo.InvariantCulture);
                string value = lines[i + 1].Trim();
                if (code == 0)
                {
                    if (section == "ENTITIES" && type != null)
                    {
                        polyline = doc.AddEntity(type, groups, polyline);
                    }
                    if (value == "ENDSEC")
                    {
                        section = null;
                    }
                    type = value;
                    groups = new List<KeyValuePair<int, string>>();
                }
                else if (code == 2 && type == "SECTION")
                {
                    section = value;
                    type = null;
                }
                else
                {
                    groups.Add(new KeyValuePair<int, string>(code, value));
                }
            }
            return doc;
        }

        /// <summary>
        /// 把一个实体加入对应集合，返回其后 VERTEX 所属的 POLYLINE（没有则为 null）。
        /// </summary>
        private Polyline AddEntity(string type, List<KeyValuePair<int, string>> groups, Polyline polyline)
        {
            // 没有组码 5 的实体另给句柄；以 * 开头，不会与文件中的十六进制句柄相同
            string handle = groups.Where(g => g.Key == 5).Select(g => g.Value).FirstOrDefault() ?? "*" + (++newHandle);
            List<Vector3> points = Points(groups, 10);
            Vector3 first = points.FirstOrDefault();
            switch (type)
            {
                case "LINE":
                    Lines.Add(new Line { StartPoint = first, EndPoint = Points(groups, 11).FirstOrDefault() });
                    break;
                case "CIRCLE":
                    Circles.Add(new Circle { Center = first, Radius = Number(groups, 40) });
                    break;
                case "ARC":
                    Arcs.Add(new Arc { Center = first, Radius = Number(groups, 40), StartAngle = Number(groups, 50), EndAngle = Number(groups, 51), Handle = handle });
                    break;
                case "LWPOLYLINE":
                    LwPolyline lwPolyline = new LwPolyline { Handle = handle, IsClosed = ((int)Number(groups, 70) & 1) == 1 };
                    // Only vertex positions are read. netDxf also reads each vertex's bulge (group
                    // 42), so arc segments come out straight here.
                    lwPolyline.Vertexes.AddRange(points.Select(p => new LwPolylineVertex { Position = new Vector2(p.X, p.Y) }));
                    LwPolylines.Add(lwPolyline);
                    break;
                case "POLYLINE":
                    polyline = new Polyline { Handle = handle };
                    Polylines.Add(polyline);
                    return polyline;
                case "VERTEX":
                    if (polyline != null)
                    {
                        polyline.Vertexes.Add(new PolylineVertex { Position = first });
                    }
                    return polyline;
                case "SPLINE":
                    Spline spline = new Spline();
                    // Only control points are kept. netDxf also reads the degree, knots, weights
                    // and fit points.
                    spline.ControlPoints.AddRange(points.Select(p => new SplineVertex { Position = p }));
                    Splines.Add(spline);
                    break;
            }
            return null;
        }

        /// <summary>
        /// 组码 baseCode 开始一个点，baseCode + 10、baseCode + 20 给出它的 Y、Z。
        /// </summary>
        private static List<Vector3> Points(List<KeyValuePair<int, string>> groups, int baseCode)
        {
            List<double[]> points = new List<double[]>();
            foreach (KeyValuePair<int, string> g in groups)
            {
                if (g.Key == baseCode)
                {
                    points.Add(new double[3]);
                }
                if (points.Count > 0 && (g.Key == baseCode || g.Key == baseCode + 10 || g.Key == baseCode + 20))
                {
                    points[points.Count - 1][(g.Key - baseCode) / 10] = double.Parse(g.Value, CultureInfo.InvariantCulture);
                }
            }
            return points.Select(p => new Vector3(p[0], p[1], p[2])).ToList();
        }

        private static double Number(List<KeyValuePair<int, string>> groups, int code)
        {
            return groups.Where(g => g.Key == code).Select(g => double.Parse(g.Value, CultureInfo.InvariantCulture)).FirstOrDefault();
        }
    }
}
