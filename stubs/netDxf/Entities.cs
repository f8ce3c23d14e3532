// 代替 netDxf 的小型 DXF 读取库（此处的 NuGet 源不提供 netDxf），只含本程序调用的成员。
using System.Collections.Generic;

namespace netDxf.Entities
{
    /// <summary>
    /// Line and Circle carry no Handle here. Every netDxf entity has one, along with the layer,
    /// color and other properties that these classes omit.
    /// </summary>
    public class Line
    {
        public Vector3 StartPoint { get; set; }
        public Vector3 EndPoint { get; set; }
    }

    public class Circle
    {
        public Vector3 Center { get; set; }
        public double Radius { get; set; }
    }

    public class Arc
    {
        public Vector3 Center { get; set; }
        public double Radius { get; set; }
        /// <summary>起始角度（度）</summary>
        public double StartAngle { get; set; }
        /// <summary>终止角度（度）</summary>
        public double EndAngle { get; set; }
        public string Handle { get; set; }
    }

    public class LwPolyline
    {
        public string Handle { get; set; }
        public bool IsClosed { get; set; }
        public List<LwPolylineVertex> Vertexes { get; } = new List<LwPolylineVertex>();
    }

    public class LwPolylineVertex
    {
        public Vector2 Position { get; set; }
    }

    public class Polyline
    {
        public string Handle { get; set; }
        public List<PolylineVertex> Vertexes { get; } = new List<PolylineVertex>();
    }

    public class PolylineVertex
    {
        public Vector3 Position { get; set; }
    }

    public class Spline
    {
        public List<SplineVertex> ControlPoints { get; } = new List<SplineVertex>();
    }

    public class SplineVertex
    {
        public Vector3 Position { get; set; }
    }
}
