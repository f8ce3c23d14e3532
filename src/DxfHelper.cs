/*
 * Reads DXF drawing geometry into in-memory lists and paints it onto a WinForms PictureBox.
 * Geometry arrives two ways: the path-based loaders open the file with netDxf and copy arcs, lines
 * and polylines into this object and into lists on GlobalVariable, while the StreamReader loaders
 * consume DXF group-code/value pairs for one entity through GetLineCouple and append to the local
 * lists. PaintBack renders the local lists through a scale and an affine transform onto an
 * off-screen bitmap. DrawMapInPictureBox instead draws a DxfDocument directly, fitting it to the
 * control from bounds it computes itself. Both painters flip the Y axis so drawing coordinates
 * grow upward on screen.
 */
using netDxf;
using netDxf.Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace G_codeTool
{
    /// <summary>
    /// Instances keep state between calls: the result lists, the running bounds and the static
    /// dxfDocument persist, so a loader adds to what earlier calls left unless it clears that list
    /// first.
    /// </summary>
    public class DxfHelper
    {
        /// <summary>
        /// Circle centre and radius as read by CircleModule; PaintBack uses only X, Y and the
        /// radius.
        /// </summary>
        public struct DataCircleStructDraw
        {
            public float fXPos;
            public float fYPos;
            public float fZPos;
            public float fRPos;
        }

        /// <summary>
        /// The path-based PolylineModule fills only fX1Pos, fY1Pos and iNum, one entry per vertex,
        /// while the stream-based PolylineModule fills both ends, one entry per segment; iLineType
        /// is left at 0 by both.
        /// </summary>
        public struct DataPolyLineStruct
        {
            public int iLineType;
            public int iNum;
            public float fX1Pos;
            public float fY1Pos;
            public float fX2Pos;
            public float fY2Pos;
        }

        /// <summary>
        /// Filled by LineModule with raw start and end points; PaintBack draws only the X and Y
        /// values.
        /// </summary>
        public struct DataLineStruct
        {
            public int iLineType;
            public float fX1Pos;
            public float fY1Pos;
            public float fZ1Pos;
            public float fX2Pos;
            public float fY2Pos;
            public float fZ2Pos;
        }

        public struct DataTypeStruct
        {
            public int iCutNum;
            public bool xIsMoveDown;
            public int iLineType;
            public float fXPos;
            public float fYPos;
            public float fIPos;
            public float fJPos;
        }

        /// <summary>
        /// As filled by ArcModule(StreamReader): fXPos/fYPos is the start point, fX1Pos/fY1Pos the
        /// end point, fptXPos/fptYPos the centre, fIPos/fJPos the offset from start point to
        /// centre, and both angles are in degrees.
        /// </summary>
        public struct DataArcStruct
        {
            public float fXPos;
            public float fYPos;
            public float fX1Pos;
            public float fY1Pos;
            public float fRPos;
            public float fptXPos;
            public float fptYPos;
            public float fAngle1Pos;
            public float fAngle2Pos;
            public float fIPos;
            public float fJPos;
        }

        /// <summary>
        /// Appended to by both PolylineModule overloads; neither overload clears it.
        /// </summary>
        public List<DataPolyLineStruct> stuPolyLineArray = new List<DataPolyLineStruct>();

        public List<DataTypeStruct> stuDataArray = new List<DataTypeStruct>();

        /// <summary>
        /// Drawn by PaintBack; LineModule clears and refills it on each call.
        /// </summary>
        public List<DataLineStruct> stuLineArray = new List<DataLineStruct>();

        /// <summary>
        /// Filled by ArcModule(StreamReader) and drawn by PaintBack; ArcModule(string) writes
        /// GlobalVariable.arcModels instead and leaves this list alone.
        /// </summary>
        public List<DataArcStruct> stuArcArray = new List<DataArcStruct>();
        /// <summary>
        /// Filled by CircleModule and drawn by PaintBack, which labels each circle with its index
        /// here.
        /// </summary>
        public List<DataCircleStructDraw> stuCircleArray = new List<DataCircleStructDraw>();

        private DataTypeStruct stuActPoint;
        private DataTypeStruct stuOldPoint;

        /// <summary>
        /// Running bounds widened by ArcModule(StreamReader) and CircleModule. They start at 0, so
        /// the tracked box always contains the origin even when the geometry lies away from it.
        /// </summary>
        private double XMax;
        private double XMin;
        private double YMax;
        private double YMin;
        private double ZMax;
        private double ZMin;
        /// <summary>
        /// Offset subtracted from X and Y by ArcModule(string) and PolylineModule(string) before
        /// storing; LineModule, the stream readers and the pointsToDraw entries keep raw
        /// coordinates.
        /// </summary>
        public double XDvalue;
        public double YDvalue = 0;
        /// <summary>
        /// Static, so every instance shares it and it holds whichever file any path-based loader
        /// opened last.
        /// </summary>
        private static DxfDocument dxfDocument;

        /// <summary>
        /// Raw polyline vertices tagged with their entity handle, which PaintBack groups to draw
        /// each polyline separately. ArcModule(string) and PolylineModule(string) both clear it, so
        /// loading arcs after polylines leaves nothing here to draw.
        /// </summary>
        List<PolylineModel> pointsToDraw = new List<PolylineModel>();

        /// <summary>
        /// Each point is first multiplied by m_fradio and then mapped by x' = m11·x + m12·y + m13,
        /// y' = m21·x + m22·y + m23. For example, with m_fradio 2, m11 = m22 = 1, m12 = m21 = 0,
        /// m13 = 10 and m23 = 0, the point (3, 4) lands at (16, 8) in bitmap pixels.
        /// </summary>
        public void PaintBack(PictureBox pictureBox, float m_fradio, float m11, float m12, float m13, float m21, float m22, float m23)
        {
            float radius;
            RectangleF rec = new RectangleF();

            // A zero-height control would need a zero-height bitmap, which the Bitmap constructor
            // rejects, so painting stops here instead.
            if (pictureBox.Height == 0)
            {
                return;
            }
            //创建绘图对象

            Rectangle rect = pictureBox.DisplayRectangle;

            // Everything is drawn into this bitmap first and copied to the control in one
            // DrawImage call at the end.
            Bitmap img = new Bitmap(rect.Width, rect.Height);
            Graphics gs = Graphics.FromImage(img);
            Graphics tm = pictureBox.CreateGraphics();
            var brush = new SolidBrush(Color.Black);
            gs.FillRectangle(brush, rect);
            Pen pen = new Pen(Color.Blue, 2);

            //画网格
            Pen penM = new Pen(Color.FromArgb(50, 50, 50), 1);
            // Grid lines every 40 bitmap pixels; they are drawn without m_fradio or the affine
            // coefficients, so they stay fixed while the geometry is scaled or moved.
            for (int i = 1; i * 40 < rect.Height; i++)
            {
                gs.DrawLine(penM, 0, 40 * i, rect.Width, 40 * i);
            }
            for (int i = 1; i * 40 < rect.Width; i++)
            {
                gs.DrawLine(penM, 40 * i, 0, 40 * i, rect.Height);
            }

            //------------------------------------------

            PointF m_pt1 = new PointF(), m_pt2 = new PointF();
            //绘制Line对象
            for (int i = 0; i < stuLineArray.Count; i++)
            {
                m_pt1.X = stuLineArray[i].fX1Pos;
                m_pt1.Y = stuLineArray[i].fY1Pos;
                m_pt2.X = stuLineArray[i].fX2Pos;
                m_pt2.Y = stuLineArray[i].fY2Pos;
                m_pt1.X = m_pt1.X * m_fradio;
                m_pt1.Y = m_pt1.Y * m_fradio;
                m_pt2.X = m_pt2.X * m_fradio;
                m_pt2.Y = m_pt2.Y * m_fradio;
                // Both rows of the affine transform read the untransformed X and Y.
                m_pt1 = new PointF(m_pt1.X * m11 + m_pt1.Y * m12 + m13, m_pt1.X * m21 + m_pt1.Y * m22 + m23);
                m_pt2 = new PointF(m_pt2.X * m11 + m_pt2.Y * m12 + m13, m_pt2.X * m21 + m_pt2.Y * m22 + m23);
                gs.DrawLine(pen, m_pt1, m_pt2);
            }

            //绘制polyline
            if (pointsToDraw.Count > 0)
            {
                // One representative per handle, in first-seen order, so each polyline is drawn
                // once although its vertices are stored as separate entries.
                List<PolylineModel> polylines = pointsToDraw.GroupBy(x => x.handle).Select(o => o.First()).ToList();
                for (int i = 0; i < polylines.Count; i++)
                {
                    List<PointF> list = new List<PointF>();

                    // FindAll keeps list order, so vertices are joined in the order the loader
                    // added them, including a closing point appended for a closed LwPolyline.
                    List<PolylineModel> pointFs = pointsToDraw.FindAll(o => o.handle == polylines[i].handle);
                    for (int j = 0; j < pointFs.Count; j++)
                    {
                        PointF pt = new PointF();
                        pt.X = pointFs[j].pointF.X * m_fradio;
                        pt.Y = pointFs[j].pointF.Y * m_fradio;
                        pt = new PointF(pt.X * m11 + pt.Y * m12 + m13, pt.X * m21 + pt.Y * m22 + m23);
                        list.Add(pt);
                    }
                    // DrawLines needs at least two points, so a polyline with a single stored
                    // vertex is not drawn.
                    if (list.Count > 1)
                    {
                        gs.DrawLines(pen, list.ToArray());
                    }
                }
            }

            //绘制Circle对象
            for (int i = 0; i < stuCircleArray.Count; i++)
            {
                // Only m_fradio scales the radius; the affine coefficients move the centre but
                // never stretch the radius, so the shape stays a circle even when m11 differs from
                // m22.
                radius = stuCircleArray[i].fRPos * m_fradio;
                m_pt1.X = stuCircleArray[i].fXPos;
                m_pt1.Y = stuCircleArray[i].fYPos;
                m_pt1.X = m_pt1.X * m_fradio;
                m_pt1.Y = m_pt1.Y * m_fradio;
                m_pt1 = new PointF(m_pt1.X * m11 + m_pt1.Y * m12 + m13, m_pt1.X * m21 + m_pt1.Y * m22 + m23);
                // DrawEllipse takes a bounding box, so its top-left corner is the transformed
                // centre less the radius in each axis.
                rec.X = m_pt1.X - radius;
                rec.Y = m_pt1.Y - radius;
                rec.Width = 2f * radius;
                rec.Height = 2f * radius;
                gs.DrawEllipse(pen, rec);

                // Labels the circle with its list index in red 20-point Arial, laid out in the
                // circle's bounding rectangle under a translation to half the centre coordinates
                // and a 180-degree rotation; Save and Restore keep that transform from affecting
                // later circles and the arcs.
                Point point = new Point((int)m_pt1.X / 2, (int)m_pt1.Y / 2);
                GraphicsState state = gs.Save();
                gs.TranslateTransform(point.X, point.Y);
                gs.RotateTransform(180);
                var fontCircle = new Font("Arial", 20);
                Brush brushCircle = new SolidBrush(Color.Red);
                string text0 = i.ToString();
                gs.DrawString(text0, fontCircle, brushCircle, rec);
                fontCircle.Dispose();
                brushCircle.Dispose();
                gs.Restore(state);
            }

            //绘制Arc对象
            float fAgArc;
            for (int i = 0; i < stuArcArray.Count; i++)
            {
                m_pt1 = new PointF();
                m_pt2 = new PointF();
                PointF pt3 = new PointF();
                PointF ptAngle = new PointF();
                RectangleF recArc = new RectangleF();
                m_pt1.X = stuArcArray[i].fXPos;
                m_pt1.Y = stuArcArray[i].fYPos;
                m_pt2.X = stuArcArray[i].fX1Pos;
                m_pt2.Y = stuArcArray[i].fY1Pos;
                pt3.X = stuArcArray[i].fIPos;
                pt3.Y = stuArcArray[i].fJPos;

                m_pt1.X = m_pt1.X * m_fradio;
                m_pt1.Y = m_pt1.Y * m_fradio;
                m_pt2.X = m_pt2.X * m_fradio;
                m_pt2.Y = m_pt2.Y * m_fradio;
                pt3.X = pt3.X * m_fradio;
                pt3.Y = pt3.Y * m_fradio;
                m_pt1 = new PointF(m_pt1.X * m11 + m_pt1.Y * m12 + m13, m_pt1.X * m21 + m_pt1.Y * m22 + m23);
                m_pt2 = new PointF(m_pt2.X * m11 + m_pt2.Y * m12 + m13, m_pt2.X * m21 + m_pt2.Y * m22 + m23);

                // Radius is the length of the offset, e.g. I = 3 and J = 4 give 5.
                radius = (float)(Math.Pow((pt3.X * pt3.X + pt3.Y * pt3.Y), 0.5));
                recArc.X = m_pt1.X + pt3.X - radius;
                recArc.Y = m_pt1.Y + pt3.Y - radius;
                recArc.Height = 2 * radius;
                recArc.Width = 2 * radius;
                // The start angle points from centre to start point, hence the negated offset; the
                // end angle points from centre to the transformed end point. Negative results get
                // 360 added so both lie in 0 to 360 degrees.
                ptAngle.X = (float)(Math.Atan2(-pt3.Y, -pt3.X) / Math.PI * 180);
                ptAngle.Y = (float)(Math.Atan2(m_pt2.Y - pt3.Y - m_pt1.Y, m_pt2.X - pt3.X - m_pt1.X) / Math.PI * 180);
                if (ptAngle.X < 0)
                {
                    ptAngle.X = 360 + ptAngle.X;
                }
                if (ptAngle.Y < 0)
                {
                    ptAngle.Y = 360 + ptAngle.Y;
                }

                // The sweep runs from start to end in increasing angle, wrapping when negative:
                // start 350 and end 10 give −340 + 360 = 20 degrees. Equal angles give a sweep of
                // 0.
                fAgArc = ptAngle.Y - ptAngle.X;
                if (fAgArc < 0)
                {
                    fAgArc = fAgArc + 360;
                }
                gs.DrawArc(pen, recArc, ptAngle.X, fAgArc);
            }
            // The matrix maps y to −y and the translation, prepended by default, runs first, so
            // bitmap row y lands at control row Height − y: row 0 goes to the bottom, making
            // positive drawing Y point up on screen.
            Matrix matrix = new Matrix(1, 0, 0, -1, 0, 0);
            tm.Transform = matrix;
            tm.TranslateTransform(0, -rect.Height);

            tm.DrawImage(img, 0, 0);
            img.Dispose();
            matrix.Dispose();
            gs.Dispose();
            tm.Dispose();
            brush.Dispose();
            pen.Dispose();
            penM.Dispose();
        }

        /// <summary>
        /// 获取DXF中Arc模块
        /// </summary>
        /// <param name="dxfFileName"></param>
        public void ArcModule(string dxfFileName)
        {
            // Replaces the static document, and clearing pointsToDraw drops polylines that an
            // earlier PolylineModule(string) call loaded for PaintBack.
            dxfDocument = DxfDocument.Load(dxfFileName);
            GlobalVariable.arcModels.Clear();
            pointsToDraw.Clear();
            foreach (Arc ar in dxfDocument.Arcs)
            {
                DataArcStructNew dataArcStructNew = new DataArcStructNew();
                // Centre is shifted by XDvalue/YDvalue and rounded to two decimals; the diameter
                // doubles the already rounded radius, e.g. radius 1.234 rounds to 1.23 and gives
                // diameter 2.46.
                dataArcStructNew.fXPos = Math.Round(ar.Center.X - XDvalue, 2);
                dataArcStructNew.fYPos = Math.Round(ar.Center.Y - YDvalue, 2);
                dataArcStructNew.fZPos = Math.Round(ar.Center.Z, 2);
                dataArcStructNew.fRPos = Math.Round(ar.Radius, 2);
                dataArcStructNew.diameter = Math.Round(ar.Radius, 2) * 2;
                dataArcStructNew.Handle = ar.Handle;

                //圆弧起始角度（度）
                dataArcStructNew.StartAngle = ar.StartAngle;
                //圆弧后始角度（度）
                dataArcStructNew.EndAngle = ar.EndAngle;

                GlobalVariable.arcModels.Add(dataArcStructNew);
            }
        }

        /// <summary>
        /// 获取DXF中Arc模块
        /// </summary>
        /// <param name="reader"></param>
        public void ArcModule(StreamReader reader)
        {
            // Reads one ARC entity's groups: 10/20 centre, 40 radius, 50/51 start and end angles
            // in degrees. The loop stops right after group 51, so any groups after it stay in the
            // reader for the caller.
            string code = "0";
            string value = "0";
            float fX1Pos = 0, fY1Pos = 0, fXPos = 0, fYPos = 0, fIPos, fJPos, fRPos = 0, fAngle1Pos = 0, fAngle2Pos = 0;
            do
            {
                GetLineCouple(reader, out code, out value);
                if (code == "10")
                {
                    fX1Pos = (float)Convert.ToDouble(value);
                    if (fX1Pos > XMax) XMax = fX1Pos;
                    if (fX1Pos < XMin) XMin = fX1Pos;
                }
                if (code == "20")
                {
                    fY1Pos = (float)Convert.ToDouble(value);
                    if (fY1Pos > YMax) YMax = fY1Pos;
                    if (fY1Pos < YMin) YMin = fY1Pos;
                }
                if (code == "40")
                {
                    fRPos = (float)Convert.ToDouble(value);
                    // These bounds use the centre read so far, so they are right only when groups
                    // 10 and 20 come before 40; they grow by the full circle, not just the arc's
                    // span.
                    if (fX1Pos + fRPos > XMax) XMax = fX1Pos + fRPos;
                    if (fX1Pos - fRPos < XMin) XMin = fX1Pos - fRPos;
                    if (fY1Pos + fRPos > YMax) YMax = fY1Pos + fRPos;
                    if (fY1Pos - fRPos < YMin) YMin = fY1Pos - fRPos;
                }
                if (code == "50") fAngle1Pos = (float)Convert.ToDouble(value);
                if (code == "51") fAngle2Pos = (float)Convert.ToDouble(value);
            } while (code != "51");

            // Start and end points come from centre, radius and angle. Example: centre (10, 0),
            // radius 5 and start angle 90 give start point (10, 5), and then I, J = (0, −5).
            fXPos = fX1Pos + (float)Math.Cos(fAngle1Pos / 180d * Math.PI) * fRPos;
            fYPos = fY1Pos + (float)Math.Sin(fAngle1Pos / 180d * Math.PI) * fRPos;


            float fX2Pos = fX1Pos + (float)Math.Cos(fAngle2Pos / 180d * Math.PI) * fRPos;
            float fY2Pos = fY1Pos + (float)Math.Sin(fAngle2Pos / 180d * Math.PI) * fRPos;

            fIPos = fX1Pos - fXPos;
            fJPos = fY1Pos - fYPos;
            DataArcStruct ez;
            ez.fXPos = fXPos;
            ez.fYPos = fYPos;
            ez.fX1Pos = fX2Pos;
            ez.fY1Pos = fY2Pos;
            ez.fIPos = fIPos;
            ez.fJPos = fJPos;
            ez.fRPos = fRPos;
            ez.fptXPos = fX1Pos;
            ez.fptYPos = fY1Pos;
            ez.fAngle1Pos = fAngle1Pos;
            ez.fAngle2Pos = fAngle2Pos;
            // The struct value goes to both the local list and GlobalVariable.dataArcStructs.
            stuArcArray.Add(ez);
            GlobalVariable.dataArcStructs.Add(ez);
        }

        public void GetLineCouple(StreamReader theReader, out string line1, out string line2)
        {
            CultureInfo cur = Thread.CurrentThread.CurrentCulture;
            string decSeparator = cur.NumberFormat.NumberDecimalSeparator;

            line1 = line2 = "";
            // A null reader yields two empty strings.
            if (theReader == null) return;

            line1 = theReader.ReadLine();
            if (line1 != null)
            {
                line1 = line1.Trim();
                line1 = line1.Replace('.', decSeparator[0]);
            }

            // At end of stream ReadLine returns null, and that null is passed out unchanged.
            line2 = theReader.ReadLine();
            if (line2 != null)
            {
                line2 = line2.Trim();
                line2 = line2.Replace('.', decSeparator[0]);
            }
        }

        /// <summary>
        /// 获取DXF中Polyline模块
        /// </summary>
        /// <param name="dxfFileName"></param>
        public void PolylineModule(string dxfFileName)
        {
            // Numbers vertices in the order they are added across all polylines in the file,
            // LwPolylines first and then Polylines, not within each entity.
            int iNum = 0;
            dxfDocument = DxfDocument.Load(dxfFileName);
            // Clears GlobalVariable.stuPolyLineArray and pointsToDraw, but not the local
            // stuPolyLineArray or GlobalVariable.polylineList, which keep entries from earlier
            // loads.
            GlobalVariable.stuPolyLineArray.Clear();
            pointsToDraw.Clear();
            foreach (LwPolyline lwPolyline in dxfDocument.LwPolylines)
            {
                for (var i = 0; i < lwPolyline.Vertexes.Count; i++)
                {
                    LwPolylineVertex item = lwPolyline.Vertexes[i];
                    DataPolyLineStruct ex = new DataPolyLineStruct();
                    // Each vertex goes into four lists: the offset vertex into both
                    // stuPolyLineArray lists, the raw position into pointsToDraw, and the offset
                    // position with its handle into GlobalVariable.polylineList.
                    ex.fX1Pos = (float)(item.Position.X - XDvalue);
                    ex.fY1Pos = (float)(item.Position.Y - YDvalue);
                    ex.iNum = iNum;
                    stuPolyLineArray.Add(ex);

                    //把元素放到共享类的temList中
                    GlobalVariable.stuPolyLineArray.Add(ex);

                    iNum++;

                    PolylineModel polylineModel = new PolylineModel();
                    polylineModel.handle = lwPolyline.Handle;
                    polylineModel.pointF = new PointF((float)item.Position.X, (float)item.Position.Y);
                    pointsToDraw.Add(polylineModel);

                    PolylineModel model = new PolylineModel();
                    model.handle = lwPolyline.Handle;
                    model.pointF = new PointF((float)(item.Position.X - XDvalue), (float)(item.Position.Y - YDvalue));
                    GlobalVariable.polylineList.Add(model);

                    // For a closed LwPolyline, its first vertex is appended again after the last
                    // so the outline returns to its start.
                    if (lwPolyline.IsClosed)
                    {
                        if (i == lwPolyline.Vertexes.Count - 1)
                        {
                            // pointsToDraw was cleared at the top and DXF handles are unique, so
                            // the matches for this handle are exactly vertices 0 to i in order:
                            // index 0 is the first vertex and index i the one just added.
                            PolylineModel firstPoint = pointsToDraw.FindAll(o => o.handle == lwPolyline.Handle)[0];
                            // Index i is the vertex just added. The closing point is added only
                            // when the first and that last vertex differ.
                            PolylineModel lastPoint = pointsToDraw.FindAll(o => o.handle == lwPolyline.Handle)[i];
                            if (firstPoint.pointF != lastPoint.pointF)
                            {
                                // pointsToDraw gets the same raw entry again; the other lists get
                                // the first vertex shifted by XDvalue/YDvalue, matching how every
                                // other vertex was stored.
                                pointsToDraw.Add(firstPoint);
                                PolylineModel model1 = new PolylineModel();
                                model1.handle = lwPolyline.Handle;
                                model1.pointF = new PointF((float)(lwPolyline.Vertexes[0].Position.X - XDvalue), (float)(lwPolyline.Vertexes[0].Position.Y - YDvalue));
                                GlobalVariable.polylineList.Add(model1);

                                //最后一个点连到第一个点
                                DataPolyLineStruct dLastPosition = new DataPolyLineStruct();
                                dLastPosition.fX1Pos = (float)(firstPoint.pointF.X - XDvalue);
                                dLastPosition.fY1Pos = (float)(firstPoint.pointF.Y - YDvalue);
                                dLastPosition.iNum = iNum;
                                stuPolyLineArray.Add(dLastPosition);
                                GlobalVariable.stuPolyLineArray.Add(dLastPosition);
                            }
                        }
                    }
                }
            }

            // Old-style Polyline vertices go into the same lists except
            // GlobalVariable.polylineList, and no closing point is added for them.
            foreach (Polyline polyline in dxfDocument.Polylines)
            {
                foreach (PolylineVertex item in polyline.Vertexes)
                {
                    DataPolyLineStruct ex = new DataPolyLineStruct();
                    ex.fX1Pos = (float)(item.Position.X - XDvalue);
                    ex.fY1Pos = (float)(item.Position.Y - YDvalue);
                    ex.iNum = iNum;
                    stuPolyLineArray.Add(ex);

                    //把元素放到共享类的temList中
                    GlobalVariable.stuPolyLineArray.Add(ex);

                    iNum++;

                    PolylineModel polylineModel = new PolylineModel();
                    polylineModel.handle = polyline.Handle;
                    polylineModel.pointF = new PointF((float)item.Position.X, (float)item.Position.Y);
                    pointsToDraw.Add(polylineModel);
                }
            }
        }

        /// <summary>
        /// 获取DXF中Line模块
        /// </summary>
        /// <param name="dxfFileName">文件路径</param>
        public void LineModule(string dxfFileName)
        {
            // Coordinates are stored as read, without the XDvalue/YDvalue offset, and Z is kept.
            stuLineArray.Clear();
            dxfDocument = DxfDocument.Load(dxfFileName);
            foreach (Line line in dxfDocument.Lines)
            {
                DataLineStruct ex = new DataLineStruct();
                ex.fX1Pos = (float)line.StartPoint.X;
                ex.fX2Pos = (float)line.EndPoint.X;
                ex.fZ1Pos = (float)line.StartPoint.Z;
                ex.fZ2Pos = (float)line.EndPoint.Z;
                ex.fY1Pos = (float)line.StartPoint.Y;
                ex.fY2Pos = (float)line.EndPoint.Y;
                stuLineArray.Add(ex);
            }
        }

        /// <summary>
        /// 获取DXF中Polyline模块
        /// </summary>
        /// <param name="reader"></param>
        public void PolylineModule(StreamReader reader)
        {
            // Reads one POLYLINE's vertex groups until a value SEQEND and emits one segment per
            // pair of consecutive vertices. iNum counts VERTEX and SEQEND markers; while it is at
            // most 1, group 10/20 values fill the first point, afterwards the second.
            string code = "0";
            string value = "0";
            float fX1Pos = 0, fY1Pos = 0, fX2Pos = 0, fY2Pos = 0;
            int iNum = 0;
            int iData = 1;
            // ex is reused, but as a struct each Add stores a copy, so later assignments leave
            // stored entries unchanged.
            DataPolyLineStruct ex = new DataPolyLineStruct();
            do
            {
                GetLineCouple(reader, out code, out value);
                if (code == "10")
                {
                    if (iNum > 1)
                    {
                        fX2Pos = (float)Convert.ToDouble(value);
                    }
                    else
                    {
                        fX1Pos = (float)Convert.ToDouble(value);
                    }
                }
                if (code == "20")
                {
                    if (iNum > 1)
                    {
                        fY2Pos = (float)Convert.ToDouble(value);
                    }
                    else
                    {
                        fY1Pos = (float)Convert.ToDouble(value);
                    }
                }
                // SEQEND closes the vertex list, so it also emits the last segment.
                if (code == "0" && (value == "VERTEX" || value == "SEQEND"))
                {
                    // Trace for markers VERTEX, VERTEX, VERTEX, SEQEND with one vertex after each
                    // VERTEX: the first marker raises iNum to 1 and vertex one fills X1/Y1; the
                    // second raises it to 2 and vertex two fills X2/Y2; the third emits segment 1
                    // and shifts vertex two into X1/Y1; vertex three fills X2/Y2; SEQEND emits
                    // segment 2. Three vertices give two segments.
                    if (iNum > 1)
                    {
                        ex.fX1Pos = fX1Pos;
                        ex.fX2Pos = fX2Pos;
                        ex.fY1Pos = fY1Pos;
                        ex.fY2Pos = fY2Pos;
                        ex.iNum = iData;
                        stuPolyLineArray.Add(ex);
                        // The end point becomes the next segment's start, so segments chain end to
                        // end.
                        fX1Pos = fX2Pos;
                        fY1Pos = fY2Pos;
                        iData++;
                    }
                    iNum++;
                }
            } while (value != "SEQEND");
        }
        /// <summary>
        /// Reads one CIRCLE's groups: 10/20/30 centre and 40 radius. The loop stops right after
        /// group 40, so later groups stay in the reader; bounds use the centre read so far, so 10
        /// and 20 must come before 40.
        /// </summary>
        public void CircleModule(StreamReader reader)
        {
            string code = "0";
            string value = "0";
            float fXPos = 0, fYPos = 0, fZPos = 0, fRPos = 0;
            do
            {
                GetLineCouple(reader, out code, out value);
                if (code == "10")
                {
                    fXPos = (float)Convert.ToDouble(value);
                }
                if (code == "20")
                {
                    fYPos = (float)Convert.ToDouble(value);
                }
                if (code == "30")
                {
                    fZPos = (float)Convert.ToDouble(value);
                }
                if (code == "40")
                {
                    fRPos = (float)Convert.ToDouble(value);
                    if (fXPos + fRPos > XMax) XMax = fXPos + fRPos;
                    if (fXPos - fRPos < XMin) XMin = fXPos - fRPos;
                    if (fYPos + fRPos > YMax) YMax = fYPos + fRPos;
                    if (fYPos - fRPos < YMin) YMin = fYPos - fRPos;
                }
            } while (code != "40");

            DataCircleStructDraw ex;
            ex.fXPos = fXPos;
            ex.fYPos = fYPos;
            ex.fZPos = fZPos;
            ex.fRPos = fRPos;
            stuCircleArray.Add(ex);
        }

        /// <summary>
        /// 加载DXF文件到Winform的控件
        /// </summary>
        /// <param name="pictureBox"></param>
        /// <param name="m_fradio"></param>
        public bool DrawMapInPictureBox(PictureBox pictureBox, DxfDocument dxfDocument, float m_fradio, out string errorMsg)
        {
            // The parameter dxfDocument hides the static field of that name, so only the passed
            // document is drawn. Any exception while fitting or drawing is caught, and its message
            // comes back with false.
            errorMsg = "";
            try
            {
                PointF lengthLeftBottomPoint, lengthRightTopPoint;

                //得到左下角坐标
                if (dxfDocument.Circles.Any())
                {
                    var circle = dxfDocument.Circles.First();
                    lengthLeftBottomPoint = new PointF(Convert.ToSingle(circle.Center.X), Convert.ToSingle(circle.Center.Y));
                    lengthRightTopPoint = new PointF(Convert.ToSingle(circle.Center.X), Convert.ToSingle(circle.Center.Y));
                }
                else if (dxfDocument.Lines.Any())
                {
                    var line = dxfDocument.Lines.First();
                    lengthLeftBottomPoint = new PointF(Convert.ToSingle(line.StartPoint.X), Convert.ToSingle(line.StartPoint.Y));
                    lengthRightTopPoint = new PointF(Convert.ToSingle(line.StartPoint.X), Convert.ToSingle(line.StartPoint.Y));
                }
                else if (dxfDocument.Splines.Any())
                {
                    var spline = dxfDocument.Splines.First();
                    lengthLeftBottomPoint = new PointF(Convert.ToSingle(spline.ControlPoints[0].Position.X), Convert.ToSingle(spline.ControlPoints[0].Position.Y));
                    lengthRightTopPoint = new PointF(Convert.ToSingle(spline.ControlPoints[0].Position.X), Convert.ToSingle(spline.ControlPoints[0].Position.Y));
                }
                else
                {
                    lengthLeftBottomPoint = new PointF(0, 0);
                    lengthRightTopPoint = new PointF(0, 0);
                }


                // The box is widened by circle centre plus or minus radius, both line endpoints
                // and every spline control point, not the fitted spline curve.
                foreach (var circle in dxfDocument.Circles)
                {
                    //遍历circle中找出图像的最大X最小坐标，遍历circle中找出图像的最大X最小Y坐标
                    if (Convert.ToSingle(circle.Center.X - circle.Radius) < lengthLeftBottomPoint.X)
                    {
                        lengthLeftBottomPoint.X = Convert.ToSingle(circle.Center.X - circle.Radius);
                    }
                    if (Convert.ToSingle(circle.Center.Y - circle.Radius) < lengthLeftBottomPoint.Y)
                    {
                        lengthLeftBottomPoint.Y = Convert.ToSingle(circle.Center.Y - circle.Radius);
                    }

                    if (Convert.ToSingle(circle.Center.X + circle.Radius) > lengthRightTopPoint.X)
                    {
                        lengthRightTopPoint.X = Convert.ToSingle(circle.Center.X + circle.Radius);
                    }
                    if (Convert.ToSingle(circle.Center.Y + circle.Radius) > lengthRightTopPoint.Y)
                    {
                        lengthRightTopPoint.Y = Convert.ToSingle(circle.Center.Y + circle.Radius);
                    }
                }

                foreach (var line in dxfDocument.Lines)
                {
                    //根据line的坐标范围判断最大X最小坐标
                    if (Convert.ToSingle(line.StartPoint.X) < lengthLeftBottomPoint.X)
                    {
                        lengthLeftBottomPoint.X = Convert.ToSingle(line.StartPoint.X);
                    }
                    if (Convert.ToSingle(line.StartPoint.Y) < lengthLeftBottomPoint.Y)
                    {
                        lengthLeftBottomPoint.Y = Convert.ToSingle(line.StartPoint.Y);
                    }

                    if (Convert.ToSingle(line.StartPoint.X) > lengthRightTopPoint.X)
                    {
                        lengthRightTopPoint.X = Convert.ToSingle(line.StartPoint.X);
                    }
                    if (Convert.ToSingle(line.StartPoint.Y) > lengthRightTopPoint.Y)
                    {
                        lengthRightTopPoint.Y = Convert.ToSingle(line.StartPoint.Y);
                    }

                    if (Convert.ToSingle(line.EndPoint.X) < lengthLeftBottomPoint.X)
                    {
                        lengthLeftBottomPoint.X = Convert.ToSingle(line.EndPoint.X);
                    }
                    if (Convert.ToSingle(line.EndPoint.Y) < lengthLeftBottomPoint.Y)
                    {
                        lengthLeftBottomPoint.Y = Convert.ToSingle(line.EndPoint.Y);
                    }

                    if (Convert.ToSingle(line.EndPoint.X) > lengthRightTopPoint.X)
                    {
                        lengthRightTopPoint.X = Convert.ToSingle(line.EndPoint.X);
                    }
                    if (Convert.ToSingle(line.EndPoint.Y) > lengthRightTopPoint.Y)
                    {
                        lengthRightTopPoint.Y = Convert.ToSingle(line.EndPoint.Y);
                    }
                }

                foreach (var spline in dxfDocument.Splines)
                {
                    for (int i = 0; i < spline.ControlPoints.Count; i++)
                    {
                        //遍历的时候找到范围，根据笛卡尔平面绘画为基础
                        if (Convert.ToSingle(spline.ControlPoints[i].Position.X) < lengthLeftBottomPoint.X)
                        {
                            lengthLeftBottomPoint.X = Convert.ToSingle(spline.ControlPoints[i].Position.X);
                        }
                        if (Convert.ToSingle(spline.ControlPoints[i].Position.Y) < lengthLeftBottomPoint.Y)
                        {
                            lengthLeftBottomPoint.Y = Convert.ToSingle(spline.ControlPoints[i].Position.Y);
                        }

                        if (Convert.ToSingle(spline.ControlPoints[i].Position.X) > lengthRightTopPoint.X)
                        {
                            lengthRightTopPoint.X = Convert.ToSingle(spline.ControlPoints[i].Position.X);
                        }
                        if (Convert.ToSingle(spline.ControlPoints[i].Position.Y) > lengthRightTopPoint.Y)
                        {
                            lengthRightTopPoint.Y = Convert.ToSingle(spline.ControlPoints[i].Position.Y);
                        }
                    }
                }
                //dxf图像实际尺寸长宽和显示界面长宽的比列，通过反射的效果大致填充画板
                var ratioX = (lengthRightTopPoint.X - lengthLeftBottomPoint.X) / pictureBox.Width;
                var ratioY = (lengthRightTopPoint.Y - lengthLeftBottomPoint.Y) / pictureBox.Height;

                //半径的比列比较
                var ratioMaxlength = ratioX * ratioX + ratioY * ratioY;
                ratioMaxlength = Convert.ToSingle(Math.Pow(ratioMaxlength, 0.5));


                #region 绘圆

                var circles = new List<Circle>();
                foreach (var circle in dxfDocument.Circles)
                {
                    circles.Add(circle);
                }

                //定义pen对象，参数为颜色和笔尖宽度
                var pen = new Pen(Color.Green, 2);

                //获取画板对象
                Graphics gs = pictureBox.CreateGraphics();
                //清空画板,并指定为黑色填充
                gs.FillRectangle(Brushes.Black, 0, 0, pictureBox.Width, pictureBox.Height);

                // Same flip as PaintBack: shifted row y lands at Height − y, so the bottom edge of
                // the bounds sits at the bottom of the control.
                Matrix matrix = new Matrix(1, 0, 0, -1, 0, 0);
                gs.Transform = matrix;
                gs.TranslateTransform(0, -pictureBox.Height);

                //遍历实体画圆
                for (int i = 0; i < circles.Count; i++)
                {
                    //调整图像实际大小，缩放调整到显示框，反射调整钩子方向。
                    var center_X = Convert.ToSingle(circles[i].Center.X);
                    var center_Y = Convert.ToSingle(circles[i].Center.Y);
                    var rd = Convert.ToSingle(circles[i].Radius);

                    // DrawEllipse takes the top-left corner of the bounding box: the scaled centre
                    // less the scaled radius.
                    gs.DrawEllipse(pen, (center_X - lengthLeftBottomPoint.X) * m_fradio / ratioX - rd * m_fradio / ratioMaxlength, (center_Y - lengthLeftBottomPoint.Y) * m_fradio / ratioY - rd * m_fradio / ratioMaxlength, rd * m_fradio / ratioMaxlength * 2, rd * m_fradio / ratioMaxlength * 2);
                }

                #endregion
                #region  画线

                var lines = new List<Line>();
                foreach (var line in dxfDocument.Lines)
                {
                    lines.Add(line);
                }
                //遍历实体画线
                for (int i = 0; i < lines.Count; i++)
                {
                    //获得Line起始坐标
                    float line_x0 = Convert.ToSingle(lines[i].StartPoint.X) - lengthLeftBottomPoint.X;
                    float line_y0 = Convert.ToSingle(lines[i].StartPoint.Y) - lengthLeftBottomPoint.Y;
                    //获得line结束坐标
                    float line_x1 = Convert.ToSingle(lines[i].EndPoint.X) - lengthLeftBottomPoint.X;
                    float line_y1 = Convert.ToSingle(lines[i].EndPoint.Y) - lengthLeftBottomPoint.Y;

                    gs.DrawLine(pen, line_x0 * m_fradio / ratioX, line_y0 * m_fradio / ratioY, line_x1 * m_fradio / ratioX, line_y1 * m_fradio / ratioY);
                }
                #endregion

                #region  画spline
                var splines = new List<Spline>();
                foreach (var spline in dxfDocument.Splines)
                {
                    splines.Add(spline);
                }
                for (int i = 0; i < splines.Count; i++)
                {
                    var spline = splines[i];
                    // Splines are drawn as straight segments between consecutive control points;
                    // the last point has no successor, so a spline with one control point draws
                    // nothing.
                    for (int j = 0; j < spline.ControlPoints.Count; j++)
                    {
                        var startPoint = new PointF(Convert.ToSingle(spline.ControlPoints[j].Position.X) - lengthLeftBottomPoint.X,
                            Convert.ToSingle(spline.ControlPoints[j].Position.Y) - lengthLeftBottomPoint.Y);
                        if (j < spline.ControlPoints.Count - 1)
                        {
                            var endPoint = new PointF(Convert.ToSingle(spline.ControlPoints[j + 1].Position.X) - lengthLeftBottomPoint.X,
                                Convert.ToSingle(spline.ControlPoints[j + 1].Position.Y) - lengthLeftBottomPoint.Y);
                            gs.DrawLine(pen, startPoint.X * m_fradio / ratioX, startPoint.Y * m_fradio / ratioY, endPoint.X * m_fradio / ratioX, endPoint.Y * m_fradio / ratioY);
                        }
                    }
                }
                #endregion
                matrix.Dispose();
                pen.Dispose();
                gs.Dispose();
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                return false;
            }
            return true;
        }



    }
}
