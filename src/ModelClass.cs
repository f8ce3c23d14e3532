/*
 * Field-only data containers with no behavior. Circle and arc records hold X/Y/Z position, radius
 * and diameter, and PolylineModel pairs a handle string with a point. InputDatas holds string and
 * numeric fields for one entry. CodeModel groups a diameter and type string with lists of circles,
 * DxfHelper polylines and arcs, and input entries. Each list starts empty, so callers can add to
 * it without a null check.
 */
using System.Collections.Generic;
using System.Runtime;
using System.Drawing;

namespace G_codeTool
{
    class PolylineModel
    {
        public string handle = "";
        public PointF pointF = new PointF();
        
    }

    public class DataArcStructNew
    {
        public double fXPos = 0;
        public double fYPos = 0;
        public double fZPos = 0;
        public double fRPos = 0;
        public double diameter = 0;
        /// <summary>
        /// It has no initializer, so it stays null until set, unlike PolylineModel.handle.
        /// </summary>
        public string Handle;
        public double StartAngle = 0;
        public double EndAngle = 0;
    }

    public class CodeModel
    {
        /// <summary>
        /// Diameter is stored as a string here but as a double in the circle and arc records.
        /// </summary>
        public string diameter;
        public string type;

        public List<DataCircleStruct> dataCircles = new List<DataCircleStruct>();

        public List<DxfHelper.DataPolyLineStruct> stuPolyLineArray = new List<DxfHelper.DataPolyLineStruct>();
        public List<DxfHelper.DataArcStruct> dataArcStructs = new List<DxfHelper.DataArcStruct>();

        public List<InputDatas> inputDatas = new List<InputDatas>();
    }

    public class InputDatas
    {
        /// <summary>
        /// 标志位  E为输出D建
        /// </summary>
        public string Dflag;
        /// <summary>
        /// 标志位 名称
        /// </summary>
        public string DflagName;

        public string data1 = "";

        public string data2 = "";

        public string data3 = "";

        public string data4 = "";

        public string data5 = "";

        public double Zdata = 0;

        public string data6 = "";

        public string data7 = "";

        public double pzData = 0;

        public int times = 0;

        /// <summary>
        /// Idata starts at 1, while the other numeric fields start at 0.
        /// </summary>
        public double Idata = 1;
    }


    
    /// <summary>
    /// G代码列表的元素
    /// </summary>
    public class Gdata
    {
    }

    public class DataCircleStruct //画圆数据结构
    {
        public double fXPos = 0;
        public double fYPos = 0;
        public double fZPos = 0;
        public double fRPos = 0;
        public double diameter = 0;
    }

}
