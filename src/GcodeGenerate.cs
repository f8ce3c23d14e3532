/*
 * Turns drawing data into G-code text by filling fixed template files with values the user entered
 * and with point coordinates. The constructor reads ten template files once, and every generator
 * method reads from those arrays. The Combination methods add or update one CodeModel per diameter
 * string in the polyline, polyline-2 or special-shape list. The matching Reconfiguration method
 * then walks that list and builds each block from a numbered header, template lines with user
 * values joined onto their tokens, and repeated coordinate lines. The polyline generators also
 * read GlobalVariable.polylineList, and PolylineGcodeNewReconfiguration removes points from that
 * list, so the order in which they are called changes the output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace G_codeTool
{
    /// <summary>
    /// Each job kind has its own template array and its own model list, and the generators use no
    /// other instance state. Apart from that, calls are independent, except that the polyline
    /// generators share the global point list.
    /// </summary>
    class GcodeGenerate
    {
        /// <summary>
        /// These are relative paths, so they resolve against the process working directory. If one
        /// is missing, the constructor's File.ReadAllLines throws and the object is never created.
        /// </summary>
        private string filePath_1 = "FirstGcode_1.CODE";
        private string filePath_2 = "FirstGcode_2.CODE";
        private string filePath_3 = "FirstGcode_3.CODE";
        private string filePath_4 = "FirstGcode_4.CODE";
        private string filePath_5 = "FirstGcode_5.CODE";
        private string[] firstCode1, firstCode2, firstCode3, firstCode4;
        /// <summary>
        /// This ten-element array, like the other preset template arrays, is replaced by the
        /// constructor's ReadAllLines result, so its size does not limit how long a template can
        /// be.
        /// </summary>
        private string[] firstCode5 = new string[10];

        /// <summary>
        /// The first-pass generator reads this list and emits one block for each input entry of
        /// each model that is not empty.
        /// </summary>
        private List<CodeModel> listModels = new List<CodeModel>();


        //第二个坡口
        private string secFilePath = "SecGcode.CODE";
        private string[] secCode = new string[10];

        private List<CodeModel> secListModels = new List<CodeModel>();


        //第三个坡口
        private string thirdFilePath = "ThirdGcode.CODE";
        private string[] thirdCode = new string[10];

        private List<CodeModel> thirdListModels = new List<CodeModel>();

        //多段线
        private string PolylineGcodePath = "PolylineGcode.CODE";
        private string PolylineGcodePath2 = "PolylineGcode_2.CODE";
        private string[] polylineCode = new string[10];
        private string[] polylineCode2 = new string[11];
        /// <summary>
        /// PolylineGcodeCombination fills this list with at most one model per diameter string, and
        /// PolylineGcodeNewReconfiguration reads it.
        /// </summary>
        public List<CodeModel> polylineModels = new List<CodeModel>();
        /// <summary>
        /// PolylineGcodeCombination2 fills this list, and both PolylineGcodeNewReconfiguration2 and
        /// PolylineGcodeNewReconfiguration2Old read it.
        /// </summary>
        public List<CodeModel> polylineModels2 = new List<CodeModel>();

        //特殊图形
        private string SpecialPicPath = "SpecialPic.CODE";
        private string[] specialPicCode = new string[10];
        /// <summary>
        /// SpecialPicGcodeCombination fills this list, and SpecialPicNewReconfiguration reads it.
        /// </summary>
        public List<CodeModel> specialPicsModel = new List<CodeModel>();

        //dxf解析
        private DxfHelper dxfHelper = new DxfHelper();


        /// <summary>
        /// Reads all ten templates eagerly, one line per array element. Any I/O error propagates to
        /// the caller. Templates read here stay fixed for the lifetime of the object.
        /// </summary>
        public GcodeGenerate()
        {
            firstCode1 = File.ReadAllLines(filePath_1);
            firstCode2 = File.ReadAllLines(filePath_2);
            firstCode3 = File.ReadAllLines(filePath_3);
            firstCode4 = File.ReadAllLines(filePath_4);
            firstCode5 = File.ReadAllLines(filePath_5);

            secCode = File.ReadAllLines(secFilePath);
            thirdCode = File.ReadAllLines(thirdFilePath);
            polylineCode = File.ReadAllLines(PolylineGcodePath);
            polylineCode2 = File.ReadAllLines(PolylineGcodePath2);
            specialPicCode = File.ReadAllLines(SpecialPicPath);
        }

        /// <summary>
        /// 第一次固定内容
        /// </summary>
        private void GcodeNewReconfiguration()
        {


            string GcodeText = "";

            // Holds the template chosen for the current entry. It starts as an array of nulls, so
            // an entry whose Dflag is not "1" to "5" would make the first Split throw
            // NullReferenceException, unless an earlier entry already picked a template.
            string[] firstCodeTmp = new string[10];

            int Ncode = 0;
            foreach (CodeModel codeModel in listModels)
            {
                // Entries are taken in ordinal-like string order of Dflag, so "10" would come
                // before "2". The list is copied first, so it is not enumerated live.
                foreach (InputDatas item in codeModel.inputDatas.OrderBy(O => O.Dflag).ToList())
                {
                    // An entry counts as empty only when data1 through data5 are all empty
                    // strings. data6 is not checked.
                    if ((item.data1 == "") && (item.data2 == "") && (item.data3 == "") && (item.data4 == "") && (item.data5 == ""))
                    {
                        continue;
                    }
                    // Circles are sorted by X on every entry. The leftmost circle becomes the
                    // start position and the others follow in ascending X.
                    List<DataCircleStruct> dataCircleStructs = codeModel.dataCircles.OrderBy(o => o.fXPos).ToList();

                    // Dflag picks which of the five first-pass templates fills this block. A value
                    // outside "1" to "5" leaves the previous choice in place.
                    switch (item.Dflag)
                    {
                        case "1":
                            firstCodeTmp = firstCode1;
                            break;
                        case "2":
                            firstCodeTmp = firstCode2;
                            break;
                        case "3":
                            firstCodeTmp = firstCode3;
                            break;
                        case "4":
                            firstCodeTmp = firstCode4;
                            break;
                        case "5":
                            firstCodeTmp = firstCode5;
                            break;
                    }
                    // Ncode goes up once before the header and once for each emitted line, so the
                    // first header is N01. With three circles, the counter reaches 12 after this
                    // block, so the next header reads N13. The D2 format pads only to two digits,
                    // so 100 and above print in full.
                    Ncode += 1;
                    GcodeText += "N" + Ncode.ToString("D2") + "\r\n";
                    Ncode += 1;

                    // Template lines are split on single spaces and rebuilt, with a user value
                    // glued onto one token. For example, a line "A B C" with data1 "5" becomes "A
                    // B5 C". Each used template line must have enough tokens, or the indexing
                    // throws IndexOutOfRangeException.
                    string code1_1 = firstCodeTmp[0].Split(' ')[0] + " " + firstCodeTmp[0].Split(' ')[1] + item.data1 + " " + firstCodeTmp[0].Split(' ')[2] + "\r\n";
                    Ncode += 1;

                    // Here data2 is joined to the end of the third token, not the second.
                    string code1_2 = firstCodeTmp[1].Split(' ')[0] + " " + firstCodeTmp[1].Split(' ')[1] + " " + firstCodeTmp[1].Split(' ')[2] + item.data2 + "\r\n";
                    Ncode += 1;

                    string code1_3 = firstCodeTmp[2] + "\r\n";
                    Ncode += 1;

                    string code1_4 = firstCodeTmp[3].Split(' ')[0] + " " + firstCodeTmp[3].Split(' ')[1] + " " + firstCodeTmp[3].Split(' ')[2] + item.data3 + "\r\n";
                    Ncode += 1;

                    string code1_5 = firstCodeTmp[4] + "\r\n";
                    Ncode += 1;

                    // The start move uses the leftmost circle. An entry whose model has no circles
                    // throws ArgumentOutOfRangeException here.
                    string code1_6 = $"{firstCodeTmp[5]} X{dataCircleStructs[0].fXPos.ToString()} Y{dataCircleStructs[0].fYPos.ToString()}\r\n";
                    Ncode += 1;

                    string code1_7 = $"{firstCodeTmp[6]}\r\n";
                    Ncode += 1;


                    // This template line needs five tokens: data4, data5 and data6 are glued onto
                    // tokens 1, 3 and 4, and the model's diameter string is added in parentheses.
                    string code1_8 = firstCodeTmp[7].Split(' ')[0] + " " + firstCodeTmp[7].Split(' ')[1] + item.data4 + " " + firstCodeTmp[7].Split(' ')[2] + " " + firstCodeTmp[7].Split(' ')[3] + item.data5 + " " + firstCodeTmp[7].Split(' ')[4] + item.data6 + " (φ" + codeModel.diameter + ")\r\n";
                    Ncode += 1;

                    var code1_9 = "";

                    // The loop starts at 1 because circle 0 was already written on the start line.
                    // Each later circle becomes a bare X/Y line.
                    for (int i = 1; i < dataCircleStructs.Count; i++)
                    {
                        code1_9 += $"X{dataCircleStructs[i].fXPos.ToString()} Y{dataCircleStructs[i].fYPos.ToString()}\r\n";
                        Ncode += 1;
                    }
                    // Lines are written in template order, then the circle list, then a literal
                    // end line. The header line was already added above.
                    GcodeText += code1_1 + code1_2 + code1_3 + code1_4 + code1_5 + code1_6 + code1_7 + code1_8 + code1_9 + "M05 M09(结束)\r\n";
                }
            }
        }

        /// <summary>
        /// 第二次固定内容
        /// </summary>
        private void SecGcodeNewReconfiguration(string diameter)
        {
            string GcodeText = "";

            // The second-pass template must have at least 14 lines, because template indices 0 to
            // 13 are used below.
            string[] SecGcodeTmp = secCode;

            int Ncode = 0;
            foreach (CodeModel codeModel in secListModels)
            {
                foreach (InputDatas item in codeModel.inputDatas.OrderBy(O => O.Dflag).ToList())
                {

                    // This skip test is stricter than the first pass: data6, data7 and a zero
                    // times must also be empty for the entry to be dropped.
                    if ((item.data1 == "") && (item.data2 == "") && (item.data3 == "") && (item.data4 == "") && (item.data5 == "") && (item.data6 == "") && (item.data7 == "") && item.times == 0)
                    {
                        continue;
                    }
                    // The circles are sorted by X, so index 0 below is the leftmost circle, and
                    // the rings are cut in ascending X.
                    List<DataCircleStruct> dataCircleStructs = codeModel.dataCircles.OrderBy(o => o.fXPos).ToList();

                    Ncode += 1;
                    GcodeText += "N" + Ncode.ToString("D2") + "\r\n";
                    Ncode += 1;

                    string code1_1 = SecGcodeTmp[0].Split(' ')[0] + " " + SecGcodeTmp[0].Split(' ')[1] + " " + SecGcodeTmp[0].Split(' ')[2] + item.data1 + "\r\n";
                    Ncode += 1;

                    string code1_2 = SecGcodeTmp[1].Split(' ')[0] + " " + SecGcodeTmp[1].Split(' ')[1] + " " + SecGcodeTmp[1].Split(' ')[2] + " " + SecGcodeTmp[1].Split(' ')[3] + item.data2 + "\r\n";
                    Ncode += 1;

                    string code1_3 = SecGcodeTmp[2] + "\r\n";
                    Ncode += 1;

                    string code1_4 = SecGcodeTmp[3].Split(' ')[0] + " " + SecGcodeTmp[3].Split(' ')[1] + " " + SecGcodeTmp[3].Split(' ')[2] + item.data3 + "\r\n";
                    Ncode += 1;

                    string code1_5 = SecGcodeTmp[4].Split(' ')[0] + " " + SecGcodeTmp[4].Split(' ')[1] + " " + SecGcodeTmp[4].Split(' ')[2] + item.data4 + "\r\n";
                    Ncode += 1;

                    string code1_6 = SecGcodeTmp[5] + "\r\n";
                    Ncode += 1;

                    string code1_7;
                    // The first centre is shifted right by half of data7 when it parses. For
                    // example, fXPos 10 with data7 "4" gives X12. If data7 is empty, "-" or not a
                    // number, Parse throws and the catch writes the unshifted X instead.
                    try
                    {
                        code1_7 = SecGcodeTmp[6].Split(' ')[0] + " " + SecGcodeTmp[6].Split(' ')[1] + " " + SecGcodeTmp[6].Split(' ')[2] + (dataCircleStructs[0].fXPos + double.Parse(item.data7) / 2).ToString()
                               + " " + SecGcodeTmp[6].Split(' ')[3] + dataCircleStructs[0].fYPos.ToString() + " (第1个圆心坐标)\r\n";
                    }
                    catch (System.Exception)
                    {
                        code1_7 = SecGcodeTmp[6].Split(' ')[0] + " " + SecGcodeTmp[6].Split(' ')[1] + " " + SecGcodeTmp[6].Split(' ')[2] + dataCircleStructs[0].fXPos.ToString()
                                    + " " + SecGcodeTmp[6].Split(' ')[3] + dataCircleStructs[0].fYPos.ToString() + " (第1个圆心坐标)\r\n";
                    }
                    Ncode += 1;

                    string code1_8 = SecGcodeTmp[7] + "\r\n";
                    Ncode += 1;

                    string code1_9 = SecGcodeTmp[8] + "\r\n";
                    Ncode += 1;

                    // Each circle gets its own number of passes, and each pass writes a start
                    // move, two template lines, and then the inner rings.
                    for (int i = 0; i < dataCircleStructs.Count; i++)
                    {
                        var circle = dataCircleStructs[i];
                        double xpos = circle.fXPos;

                        if (item.data7 != "" && item.data7 != "-")
                        {
                            xpos = circle.fXPos + double.Parse(item.data7) / 2;
                        }

                        double diameter1 = circle.diameter;
                        var times = 1;
                        // Pass count is the ceiling of times/data5 taken on magnitudes. For
                        // example, times 10 with data5 3 gives a=3, b=1, so 4 passes; times 9 with
                        // data5 3 gives exactly 3. A fractional remainder also adds a pass. A bad
                        // data5 throws FormatException and abandons all remaining circles.
                        try
                        {
                            int a = Math.Abs((int)(item.times / double.Parse(item.data5)));
                            double b = Math.Abs(item.times % double.Parse(item.data5));
                            if (b > 0)
                            {
                                times = a + 1;
                            }
                            else
                            {
                                times = a;
                            }
                        }
                        catch (Exception)
                        {
                            break;
                        }
                        // A times value of 0 gives zero passes, so nothing is written for that
                        // circle.
                        for (int j = 0; j < times; j++)
                        {
                            // diameter1 and xpos are reset at the start of each pass, so every
                            // pass cuts the same rings from the circle's full size.
                            diameter1 = circle.diameter;
                            if (item.data7 != "" && item.data7 != "-")
                            {
                                // The start X sits half of Idata right of the centre, plus data7
                                // when that is given. For example, fXPos 10, Idata 6 and data7 "1"
                                // give 14, and with no data7 they give 13.
                                xpos = circle.fXPos + item.Idata / 2 + double.Parse(item.data7);
                            }
                            else
                            {
                                xpos = circle.fXPos + item.Idata / 2;
                            }

                            code1_9 += SecGcodeTmp[9].Split(' ')[0] + " " + SecGcodeTmp[9].Split(' ')[1] + " " + SecGcodeTmp[9].Split(' ')[2] + xpos.ToString() + " " + SecGcodeTmp[9].Split(' ')[3] + circle.fYPos.ToString() + "\r\n";
                            Ncode += 1;

                            // The minus sign is joined as text, so data5 "3" becomes "-3" and "-3"
                            // would become "--3". The value added at the end is the method's
                            // diameter parameter, not the circle's own diameter.
                            code1_9 += SecGcodeTmp[10].Split(' ')[0] + " " + SecGcodeTmp[10].Split(' ')[1] + " " + SecGcodeTmp[10].Split(' ')[2] + ("-" + item.data5) + " " + SecGcodeTmp[10].Split(' ')[3] + diameter + "\r\n";

                            Ncode += 1;

                            // Both diameter and data6 are joined as text, so whatever string the
                            // caller passes appears as it is.
                            code1_9 += SecGcodeTmp[11].Split(' ')[0] + " " + SecGcodeTmp[11].Split(' ')[1] + " " + SecGcodeTmp[11].Split(' ')[2] + ("-" + diameter) + " " + SecGcodeTmp[11].Split(' ')[3] + item.data6 + "\r\n";
                            Ncode += 1;

                            // The ring count is the model diameter divided by Idata, truncated,
                            // plus one when that quotient is positive. For example, diameter "20"
                            // with Idata 6 gives 3, plus 1, so 4 rings. If Idata is zero or
                            // negative, no rings are cut.
                            int index = 0;
                            int idres1, idres2;
                            if (item.Idata > 0)
                            {
                                // codeModel.diameter must parse as a double. Otherwise
                                // FormatException escapes the method, because this is outside the
                                // try block.
                                idres1 = Math.Abs((int)(double.Parse(codeModel.diameter) / item.Idata));
                                idres2 = Math.Abs((int)(double.Parse(codeModel.diameter) / item.Idata));
                                if (idres2 > 0)
                                {
                                    index = idres1 + 1;
                                }
                                else
                                {
                                    index = idres1;
                                }
                            }

                            // Each ring makes diameter1 smaller by Idata and moves xpos left. For
                            // example, circle diameter 20, fXPos 10 and Idata 6 with no data7 give
                            // rings at X10 D14, X7 D8 and X4 D2, and the fourth ring at -4 is
                            // skipped.
                            for (int k = 0; k < index; k++)
                            {
                                // An empty data5 or one that parses to zero stops the rings at
                                // once, so only the start lines of the pass are written.
                                if (item.data5 == "")
                                {
                                    break;
                                }
                                if (double.Parse(item.data5) == 0)
                                {
                                    break;
                                }
                                diameter1 -= item.Idata;
                                if (item.data7 != "" && item.data7 != "-")
                                {
                                    xpos -= item.Idata / 2 + double.Parse(item.data7);
                                }
                                else
                                {
                                    xpos -= item.Idata / 2;
                                }

                                // A ring that is not positive writes nothing, but xpos has already
                                // moved, so later rings are not affected by the skip.
                                if (diameter1 <= 0)
                                {
                                    continue;
                                }
                                // X and diameter are rounded to two decimals here, while the start
                                // lines above write unrounded doubles.
                                code1_9 += SecGcodeTmp[12].Split(' ')[0] + " " + SecGcodeTmp[12].Split(' ')[1] + " " + SecGcodeTmp[12].Split(' ')[2] + Math.Round(xpos, 2) + " " + SecGcodeTmp[12].Split(' ')[3] + dataCircleStructs[i].fYPos.ToString() + "\r\n";
                                Ncode += 1;

                                code1_9 += SecGcodeTmp[13].Split(' ')[0] + " " + SecGcodeTmp[13].Split(' ')[1] + " " + SecGcodeTmp[13].Split(' ')[2] + Math.Round(diameter1, 2) + " " + SecGcodeTmp[13].Split(' ')[3] + item.data6 + "\r\n";
                                Ncode += 1;
                            }
                        }
                    }
                    // Every block ends with this literal end line, written once after all circles
                    // and passes.
                    GcodeText += code1_1 + code1_2 + code1_3 + code1_4 + code1_5 + code1_6 + code1_7 + code1_8 + code1_9 + "M30 (结束时)\r\n";

                }
            }
        }

        /// <summary>
        /// 第三次固定
        /// </summary>
        private void ThirdGcodeNewReconfiguration(string diameter)
        {
            string GcodeText = "";

            // The third-pass template needs at least 12 lines, because indices 0 to 11 are used.
            string[] thirdCodeTmp = thirdCode;

            int Ncode = 0;
            foreach (CodeModel codeModel in thirdListModels)
            {
                foreach (InputDatas item in codeModel.inputDatas.OrderBy(O => O.Dflag).ToList())
                {
                    if ((item.data1 == "") && (item.data2 == "") && (item.data3 == "") && (item.data4 == "") && (item.data5 == "") && (item.data6 == "") && (item.data7 == "") && item.times == 0)
                    {
                        continue;
                    }
                    List<DataCircleStruct> dataCircleStructs = codeModel.dataCircles.OrderBy(o => o.fXPos).ToList();

                    Ncode += 1;
                    GcodeText += "N" + Ncode.ToString("D2") + "\r\n";
                    Ncode += 1;

                    string code1_1 = thirdCodeTmp[0].Split(' ')[0] + " " + thirdCodeTmp[0].Split(' ')[1] + " " + thirdCodeTmp[0].Split(' ')[2] + item.data1 + "\r\n";
                    Ncode += 1;

                    string code1_2 = thirdCodeTmp[1].Split(' ')[0] + " " + thirdCodeTmp[1].Split(' ')[1] + " " + thirdCodeTmp[1].Split(' ')[2] + " " + thirdCodeTmp[1].Split(' ')[3] + item.data2 + "\r\n";
                    Ncode += 1;

                    string code1_3 = thirdCodeTmp[2] + "\r\n";
                    Ncode += 1;

                    string code1_4 = thirdCodeTmp[3].Split(' ')[0] + " " + thirdCodeTmp[3].Split(' ')[1] + " " + thirdCodeTmp[3].Split(' ')[2] + item.data3 + "\r\n";
                    Ncode += 1;

                    string code1_5 = thirdCodeTmp[4].Split(' ')[0] + " " + thirdCodeTmp[4].Split(' ')[1] + " " + thirdCodeTmp[4].Split(' ')[2] + item.data4 + "\r\n";
                    Ncode += 1;

                    string code1_6 = thirdCodeTmp[5] + "\r\n";
                    Ncode += 1;

                    // Unlike the second pass, the first centre here is written without any data7
                    // shift.
                    string code1_7 = thirdCodeTmp[6].Split(' ')[0] + " " + thirdCodeTmp[6].Split(' ')[1] + " " + thirdCodeTmp[6].Split(' ')[2] + (dataCircleStructs[0].fXPos).ToString()
                                     + " " + thirdCodeTmp[6].Split(' ')[3] + dataCircleStructs[0].fYPos.ToString() + " (第一个圆心坐标)\r\n";
                    Ncode += 1;

                    string code1_8 = thirdCodeTmp[7] + "\r\n";
                    Ncode += 1;

                    string code1_9 = thirdCodeTmp[8] + "\r\n";
                    Ncode += 1;

                    for (int i = 0; i < dataCircleStructs.Count; i++)
                    {
                        var circle = dataCircleStructs[i];
                        double xpos = circle.fXPos;
                        // With data7 the start is half of Idata right of the centre plus data7.
                        // Without it, the start is half of Idata left. For example, fXPos 10 and
                        // Idata 6 give 16 with data7 "3", and 7 without it.
                        if (item.data7 != "" && item.data7 != "-")
                        {
                            xpos = circle.fXPos + item.Idata / 2 + double.Parse(item.data7);
                        }
                        else
                        {
                            xpos = circle.fXPos - item.Idata / 2;
                        }
                        int times = 1;
                        // This uses the same ceiling pass count as the second pass. A data5 that
                        // fails to parse leaves the circle loop, so the remaining circles get no
                        // lines.
                        try
                        {
                            int a = Math.Abs((int)(item.times / double.Parse(item.data5)));
                            double b = Math.Abs(item.times % double.Parse(item.data5));
                            if (b > 0)
                            {
                                times = a + 1;
                            }
                            else
                            {
                                times = a;
                            }
                        }
                        catch (Exception)
                        {
                            break;
                        }

                        // Each pass writes only the start move and two template lines. No ring
                        // lines are produced in this generator.
                        for (int j = 0; j < times; j++)
                        {
                            code1_9 += thirdCodeTmp[9].Split(' ')[0] + " " + thirdCodeTmp[9].Split(' ')[1] + " " + thirdCodeTmp[9].Split(' ')[2] + xpos.ToString() + " " + thirdCodeTmp[9].Split(' ')[3] + circle.fYPos.ToString() + "\r\n";
                            Ncode += 1;

                            code1_9 += thirdCodeTmp[10].Split(' ')[0] + " " + thirdCodeTmp[10].Split(' ')[1] + " " + thirdCodeTmp[10].Split(' ')[2] + ("-" + item.data5) + " " + thirdCodeTmp[10].Split(' ')[3] + diameter + "\r\n";
                            Ncode += 1;

                            code1_9 += thirdCodeTmp[11].Split(' ')[0] + " " + thirdCodeTmp[11].Split(' ')[1] + " " + thirdCodeTmp[11].Split(' ')[2] + ("-" + diameter) + " " + thirdCodeTmp[11].Split(' ')[3] + item.data6 + "\r\n";
                            Ncode += 1;

                            int indexs = 0;
                            int idRes = Math.Abs((int)(double.Parse(codeModel.diameter) / double.Parse(item.data5)));
                            int idRes2 = Math.Abs((int)(double.Parse(codeModel.diameter) / double.Parse(item.data5)));
                            if (idRes2 > 0)
                            {
                                indexs = idRes + 1;
                            }
                            else
                            {
                                indexs = idRes;
                            }

                            if (item.data5 == "")
                            {
                                break;
                            }
                            if (double.Parse(item.data5) == 0)
                            {
                                break;
                            }

                        }
                    }

                    // This uses the same literal end line as the second pass.
                    GcodeText += code1_1 + code1_2 + code1_3 + code1_4 + code1_5 + code1_6 + code1_7 + code1_8 + code1_9 + "M30 (结束时)\r\n";
                }
            }
        }

        /// <summary>
        /// 组合第二个模板
        /// </summary>
        public string PolylineGcodeNewReconfiguration(string diameter)
        {
            string GcodeText = "";

            // The polyline template must have at least 11 lines, because indices 0 to 10 are used.
            string[] codeTmp = polylineCode;

            int Ncode = 0;
            foreach (CodeModel codeModel in polylineModels)
            {
                foreach (var item in codeModel.inputDatas.OrderBy(O => O.Dflag).ToList())
                {
                    // The skip test matches the second pass: all seven data fields are empty and
                    // times is zero.
                    if ((item.data1 == "") && (item.data2 == "") && (item.data3 == "") && (item.data4 == "") && (item.data5 == "") && (item.data6 == "") && (item.data7 == "") && item.times == 0)
                    {
                        continue;
                    }
                    // This is the vertex array stored when the model was registered. Only its
                    // first vertex is used here, for the start line, and an empty array throws.
                    var polylineModel = codeModel.stuPolyLineArray;
                    Ncode += 1;
                    GcodeText += "N" + Ncode.ToString("D2") + "\r\n";
                    Ncode += 1;

                    string code1_1 = codeTmp[0].Split(' ')[0] + " " + codeTmp[0].Split(' ')[1] + " " + codeTmp[0].Split(' ')[2] + item.data1 + "\r\n";
                    Ncode += 1;

                    string code1_2 = codeTmp[1].Split(' ')[0] + " " + codeTmp[1].Split(' ')[1] + " " + codeTmp[1].Split(' ')[2] + " " + codeTmp[1].Split(' ')[3] + item.data2 + "\r\n";
                    Ncode += 1;

                    string code1_3 = codeTmp[2] + "\r\n";
                    Ncode += 1;

                    string code1_4 = codeTmp[3].Split(' ')[0] + " " + codeTmp[3].Split(' ')[1] + " " + codeTmp[3].Split(' ')[2] + item.data3 + "\r\n";
                    Ncode += 1;

                    string code1_5 = codeTmp[4].Split(' ')[0] + " " + codeTmp[4].Split(' ')[1] + " " + codeTmp[4].Split(' ')[2] + item.data4 + "\r\n";
                    Ncode += 1;

                    string code1_6 = codeTmp[5] + "\r\n";
                    Ncode += 1;

                    // Both axes get the same Idata plus pzData added, then are rounded to two
                    // places. For example, vertex (10, 5), Idata 2 and pzData 0.2 give (12.2,
                    // 7.2).
                    double startX = Math.Round(polylineModel[0].fX1Pos + item.Idata + item.pzData, 2);
                    double startY = Math.Round(polylineModel[0].fY1Pos + item.Idata + item.pzData, 2);
                    string code1_7 = codeTmp[6].Split(' ')[0] + " " + codeTmp[6].Split(' ')[1] + " " + codeTmp[6].Split(' ')[2] + startX.ToString()
                                     + " " + codeTmp[6].Split(' ')[3] + startY.ToString() + " (第1个坐标)\r\n";
                    Ncode += 1;

                    string code1_8 = codeTmp[7] + "\r\n";
                    Ncode += 1;

                    string code1_9 = codeTmp[8] + "\r\n";
                    Ncode += 1;

                    // Passes equal the ceiling of times divided by Zdata, taken on magnitudes. If
                    // that division throws, the block falls back to one pass and is not dropped.
                    var times = 1;
                    try
                    {
                        int a = Math.Abs((int)(item.times / item.Zdata));
                        double b = Math.Abs(item.times % item.Zdata);
                        if (b > 0)
                        {
                            times = a + 1;
                        }
                        else
                        {
                            times = a;
                        }
                    }
                    catch (Exception)
                    {
                        times = 1;
                    }
                    for (int j = 0; j < times; j++)
                    {

                        // These five lines remove every point with these exact coordinates from
                        // the shared global list. The removal lasts, so later polyline generators
                        // and other readers of that list no longer see those points.
                        GlobalVariable.polylineList.RemoveAll(x => (x.pointF.X == 0) && (x.pointF.Y == 5));
                        GlobalVariable.polylineList.RemoveAll(x => (x.pointF.X == -5) && (x.pointF.Y == 0));
                        GlobalVariable.polylineList.RemoveAll(x => (x.pointF.X == 0) && (x.pointF.Y == -5));
                        GlobalVariable.polylineList.RemoveAll(x => (x.pointF.X == 5) && (x.pointF.Y == 0));
                        GlobalVariable.polylineList.RemoveAll(x => (x.pointF.X == 0) && (x.pointF.Y == 0));
                        // Keeps one point per handle, in the order each handle first appears, so
                        // each distinct polyline is cut once per pass.
                        List<PolylineModel> polylines = GlobalVariable.polylineList.GroupBy(x => x.handle).Select(o => o.First()).ToList();
                        for (int i = 0; i < polylines.Count; i++)
                        {
                            // All points of this handle, in list order. The list is never empty,
                            // because the handle was taken from it.
                            var list = GlobalVariable.polylineList.FindAll(o => o.handle == polylines[i].handle);
                            code1_9 += $"{codeTmp[9].Split(' ')[0]} {codeTmp[9].Split(' ')[1]}{item.Zdata}\r\n";
                            Ncode++;

                            int T = 1;
                            double X = 0, Y = 0;
                            double X2 = 0, Y2 = 0;

                            int sX, mX;
                            for (int k = 0; k < list.Count; k++)
                            {
                                X += list[k].pointF.X;
                                Y += list[k].pointF.Y;
                            }
                            // The mean of the polyline's points, which the rings shrink toward.
                            X2 = X / list.Count;
                            Y2 = Y / list.Count;

                            double Xr = 0, Yr = 0;

                            sX = Math.Abs((int)(X2 / item.Idata));
                            mX = Math.Abs((int)(X2 % item.Idata));
                            if (mX > 0)
                            {
                                T = sX + 1;
                            }
                            else
                            {
                                T = sX;
                            }
                            // Writes at most 20 rings, each one visiting every point of the
                            // polyline.
                            for (int k = 0; k < 20; k++)
                            {
                                for (int l = 0; l < list.Count; l++)
                                {
                                    PolylineModel model = list[l];

                                    if (k == 0)
                                    {
                                        // Ring 0 is the outline itself, moved only by pzData.
                                        Xr = Math.Round(model.pointF.X + item.pzData, 2);
                                        Yr = Math.Round(model.pointF.Y + item.pzData, 2);
                                    }
                                    else
                                    {
                                        // Each later ring moves every coordinate k times Idata
                                        // toward the centroid on its axis. Points at or above the
                                        // centroid move down. For example, X 10 with centroid 4,
                                        // Idata 2 and k 2 gives 6, and X 0 gives 4.
                                        if (model.pointF.X >= X2)
                                        {
                                            Xr = Math.Round((model.pointF.X - item.Idata * k + item.pzData), 2);
                                        }
                                        else
                                        {
                                            Xr = Math.Round((model.pointF.X + item.Idata * k + item.pzData), 2);
                                        }
                                        if (model.pointF.Y >= Y2)
                                        {
                                            Yr = Math.Round((model.pointF.Y - item.Idata * k + item.pzData), 2);
                                        }
                                        else
                                        {
                                            Yr = Math.Round((model.pointF.Y + item.Idata * k + item.pzData), 2);
                                        }
                                    }
                                    code1_9 += codeTmp[10].Split(' ')[0] + " " + codeTmp[10].Split(' ')[1] + " " + codeTmp[10].Split(' ')[2] + Xr.ToString()
                                                                         + " " + codeTmp[10].Split(' ')[3] + Yr.ToString() + "\r\n";
                                    Ncode += 1;

                                }
                                // Stops once the last point written in the ring lies within Idata
                                // of the offset centroid on either axis. For example, with Idata 2
                                // and no offset, an Xr 1.5 from X2 ends the loop after that ring.
                                if ((Math.Abs(Yr - Y2 - item.pzData) <= item.Idata) || (Math.Abs(Xr - X2 - item.pzData) <= item.Idata))
                                {

                                    break;
                                }
                            }
                        }
                    }

                    // No end line is added here, so the block ends with the last ring point.
                    GcodeText += code1_1 + code1_2 + code1_3 + code1_4 + code1_5 + code1_6 + code1_7 + code1_8 + code1_9;
                }
            }
            return GcodeText;
        }


        /// <summary>
        /// 组合多段线
        /// </summary>
        /// <param name="diameter"></param>
        public void PolylineGcodeCombination(string diameter)
        {
            // Registers a cut job for this diameter, or resets its Dflag "1" entry to a new
            // InputDatas that has only Dflag and DflagName set.
            CodeModel codeModel = new CodeModel();

            InputDatas inputDatas = new InputDatas();
            inputDatas.Dflag = "1";
            inputDatas.DflagName = "多段线";

            // Models are matched by exact string equality, so "10" and "10.0" create separate
            // models.
            int checkTmp = polylineModels.FindIndex(o => o.diameter == diameter);
            if (checkTmp < 0)
            {
                codeModel.diameter = diameter;
                codeModel.inputDatas.Add(inputDatas);
                codeModel.type = "切割";
                // The vertex array is taken from GlobalVariable only when the model is first
                // created. Later calls for the same diameter keep the array stored at that time.
                codeModel.stuPolyLineArray = GlobalVariable.stuPolyLineArray;
                polylineModels.Add(codeModel);
            }
            else
            {
                // Each model keeps at most one Dflag "1" entry, because a second registration
                // replaces it instead of appending.
                int index_1 = polylineModels[checkTmp].inputDatas.FindIndex(o => o.Dflag == "1");
                if (index_1 < 0)
                {
                    polylineModels[checkTmp].inputDatas.Add(inputDatas);
                }
                else
                {
                    polylineModels[checkTmp].inputDatas[index_1] = inputDatas;
                }
            }
        }

        /// <summary>
        /// 切割旧算法
        /// </summary>
        /// <param name="diameter"></param>
        /// <returns></returns>
        public string PolylineGcodeNewReconfiguration2(string diameter)
        {
            string GcodeText = "";

            // This uses the 11-line polyline-2 template, with indices 0 to 10.
            string[] codeTmp = polylineCode2;

            int Ncode = 0;
            foreach (CodeModel codeModel in polylineModels2)
            {
                foreach (var item in codeModel.inputDatas.OrderBy(O => O.Dflag).ToList())
                {
                    if ((item.data1 == "") && (item.data2 == "") && (item.data3 == "") && (item.data4 == "") && (item.data5 == "") && (item.data6 == "") && (item.data7 == "") && item.times == 0)
                    {
                        continue;
                    }

                    // Unlike the Old variant, the vertices are not sorted, so the start line uses
                    // the array's first vertex as stored.
                    var polylineModel = codeModel.stuPolyLineArray;
                    Ncode += 1;
                    GcodeText += "N" + Ncode.ToString("D2") + "\r\n";
                    Ncode += 1;

                    string code1_1 = codeTmp[0].Split(' ')[0] + " " + codeTmp[0].Split(' ')[1] + " " + codeTmp[0].Split(' ')[2] + item.data1 + "\r\n";
                    Ncode += 1;

                    string code1_2 = codeTmp[1].Split(' ')[0] + " " + codeTmp[1].Split(' ')[1] + " " + codeTmp[1].Split(' ')[2] + " " + codeTmp[1].Split(' ')[3] + item.data2 + "\r\n";
                    Ncode += 1;

                    string code1_3 = codeTmp[2] + "\r\n";
                    Ncode += 1;

                    string code1_4 = codeTmp[3].Split(' ')[0] + " " + codeTmp[3].Split(' ')[1] + " " + codeTmp[3].Split(' ')[2] + item.data3 + "\r\n";
                    Ncode += 1;

                    string code1_5 = codeTmp[4].Split(' ')[0] + " " + codeTmp[4].Split(' ')[1] + " " + codeTmp[4].Split(' ')[2] + item.data4 + "\r\n";
                    Ncode += 1;

                    string code1_6 = codeTmp[5] + "\r\n";
                    Ncode += 1;

                    // Only pzData is added to the start point here. There is no Idata term, unlike
                    // the first polyline generator.
                    double startX = Math.Round(polylineModel[0].fX1Pos + item.pzData, 2);
                    double startY = Math.Round(polylineModel[0].fY1Pos + item.pzData, 2);
                    string code1_7 = codeTmp[6].Split(' ')[0] + " " + codeTmp[6].Split(' ')[1] + " " + codeTmp[6].Split(' ')[2] + startX.ToString()
                                     + " " + codeTmp[6].Split(' ')[3] + startY.ToString() + " (第1个坐标)\r\n";
                    Ncode += 1;

                    string code1_8 = codeTmp[7] + "\r\n";
                    Ncode += 1;

                    string code1_9 = codeTmp[8] + "\r\n";
                    Ncode += 1;

                    var times = 1;
                    try
                    {
                        int a = Math.Abs((int)(item.times / item.Zdata));
                        double b = Math.Abs(item.times % item.Zdata);
                        if (b > 0)
                        {
                            times = a + 1;
                        }
                        else
                        {
                            times = a;
                        }
                    }
                    catch (Exception)
                    {
                        times = 1;
                    }
                    // Reads the shared point list as it stands, including any points already
                    // removed by PolylineGcodeNewReconfiguration. Polylines come in
                    // first-appearance order of their handles.
                    List<PolylineModel> polylines = GlobalVariable.polylineList.GroupBy(x => x.handle).Select(o => o.First()).ToList();
                    for (int i = 0; i < polylines.Count; i++)
                    {
                        var list = GlobalVariable.polylineList.FindAll(o => o.handle == polylines[i].handle);
                        for (int j = 0; j < times; j++)
                        {
                            code1_9 += $"{codeTmp[9]}\r\n";
                            Ncode++;
                            foreach (var item1 in list)
                            {
                                double x = Math.Round(item1.pointF.X + item.pzData, 2);
                                double y = Math.Round(item1.pointF.Y + item.pzData, 2);
                                code1_9 += codeTmp[10].Split(' ')[0] + " " + codeTmp[10].Split(' ')[1] + " " + codeTmp[10].Split(' ')[2] + x.ToString()
                                                          + " " + codeTmp[10].Split(' ')[3] + y.ToString() + "\r\n";
                                Ncode += 1;
                            }
                        }
                    }
                    GcodeText += code1_1 + code1_2 + code1_3 + code1_4 + code1_5 + code1_6 + code1_7 + code1_8 + code1_9;
                }
            }
            return GcodeText;
        }

        /// <summary>
        /// 切割旧算法
        /// </summary>
        /// <param name="diameter"></param>
        /// <returns></returns>
        public string PolylineGcodeNewReconfiguration2Old(string diameter)
        {
            string GcodeText = "";

            string[] codeTmp = polylineCode2;

            int Ncode = 0;
            foreach (CodeModel codeModel in polylineModels2)
            {

                foreach (var item in codeModel.inputDatas.OrderBy(O => O.Dflag).ToList())
                {
                    if ((item.data1 == "") && (item.data2 == "") && (item.data3 == "") && (item.data4 == "") && (item.data5 == "") && (item.data6 == "") && (item.data7 == "") && item.times == 0)
                    {
                        continue;
                    }
                    // The vertices are sorted by X1, so the start and the traversal order follow
                    // ascending X, not the drawing order.
                    var polylineModel = codeModel.stuPolyLineArray.OrderBy(o => o.fX1Pos).ToList();

                    Ncode += 1;
                    GcodeText += "N" + Ncode.ToString("D2") + "\r\n";
                    Ncode += 1;

                    string code1_1 = codeTmp[0].Split(' ')[0] + " " + codeTmp[0].Split(' ')[1] + " " + codeTmp[0].Split(' ')[2] + item.data1 + "\r\n";
                    Ncode += 1;

                    string code1_2 = codeTmp[1].Split(' ')[0] + " " + codeTmp[1].Split(' ')[1] + " " + codeTmp[1].Split(' ')[2] + " " + codeTmp[1].Split(' ')[3] + item.data2 + "\r\n";
                    Ncode += 1;

                    string code1_3 = codeTmp[2] + "\r\n";
                    Ncode += 1;

                    string code1_4 = codeTmp[3].Split(' ')[0] + " " + codeTmp[3].Split(' ')[1] + " " + codeTmp[3].Split(' ')[2] + item.data3 + "\r\n";
                    Ncode += 1;

                    string code1_5 = codeTmp[4].Split(' ')[0] + " " + codeTmp[4].Split(' ')[1] + " " + codeTmp[4].Split(' ')[2] + item.data4 + "\r\n";
                    Ncode += 1;

                    string code1_6 = codeTmp[5] + "\r\n";
                    Ncode += 1;

                    double startX = Math.Round(polylineModel[0].fX1Pos + item.pzData, 2);
                    double startY = Math.Round(polylineModel[0].fY1Pos + item.pzData, 2);
                    string code1_7 = codeTmp[6].Split(' ')[0] + " " + codeTmp[6].Split(' ')[1] + " " + codeTmp[6].Split(' ')[2] + startX.ToString()
                                     + " " + codeTmp[6].Split(' ')[3] + startY.ToString() + " (第1个坐标)\r\n";
                    Ncode += 1;

                    string code1_8 = codeTmp[7] + "\r\n";
                    Ncode += 1;

                    string code1_9 = codeTmp[8] + "\r\n" + codeTmp[9] + "\r\n";

                    Ncode += 1;

                    string codeTmp1 = "";
                    var times = 1;
                    try
                    {
                        int a = Math.Abs((int)(item.times / item.Zdata));
                        double b = Math.Abs(item.times % item.Zdata);
                        if (b > 0)
                        {
                            times = a + 1;
                        }
                        else
                        {
                            times = a;
                        }
                    }
                    catch (Exception)
                    {
                        times = 1;
                    }
                    // Each pass writes the start point and then vertices 1 onward. Because the
                    // start is vertex 0 with the same offset and rounding, every pass begins at
                    // the leftmost vertex.
                    for (int j = 0; j < times; j++)
                    {
                        codeTmp1 += codeTmp[10].Split(' ')[0] + " " + codeTmp[10].Split(' ')[1] + " " + codeTmp[10].Split(' ')[2] + startX.ToString() + " " + codeTmp[10].Split(' ')[3] + startY.ToString() + "\r\n";
                        Ncode += 1;
                        for (int i = 1; i < polylineModel.Count; i++)
                        {
                            var model = polylineModel[i];
                            double x = Math.Round(model.fX1Pos + item.pzData, 2);
                            double y = Math.Round(model.fY1Pos + item.pzData, 2);
                            codeTmp1 += codeTmp[10].Split(' ')[0] + " " + codeTmp[10].Split(' ')[1] + " " + codeTmp[10].Split(' ')[2] + x.ToString()
                                     + " " + codeTmp[10].Split(' ')[3] + y.ToString() + "\r\n";
                            Ncode += 1;
                        }
                    }
                    // The block ends with a blank line, and no end code is added.
                    GcodeText += code1_1 + code1_2 + code1_3 + code1_4 + code1_5 + code1_6 + code1_7 + code1_8 + code1_9 + codeTmp1 + "\r\n";

                }
            }
            return GcodeText;
        }


        /// <summary>
        /// 组合多段线2
        /// </summary>
        /// <param name="diameter"></param>
        public void PolylineGcodeCombination2(string diameter)
        {
            // This follows the same register-or-reset rule as PolylineGcodeCombination, but for
            // the polyline-2 list, with a DflagName of its own.
            CodeModel codeModel = new CodeModel();
            InputDatas inputDatas = new InputDatas();
            inputDatas.Dflag = "1";
            inputDatas.DflagName = "多段线2";

            int checkTmp = polylineModels2.FindIndex(o => o.diameter == diameter);
            if (checkTmp < 0)
            {
                codeModel.type = "切割";
                codeModel.diameter = diameter;
                codeModel.inputDatas.Add(inputDatas);
                codeModel.stuPolyLineArray = GlobalVariable.stuPolyLineArray;
                polylineModels2.Add(codeModel);
            }
            else
            {
                int index_1 = polylineModels2[checkTmp].inputDatas.FindIndex(o => o.Dflag == "1");
                if (index_1 < 0)
                {
                    polylineModels2[checkTmp].inputDatas.Add(inputDatas);
                }
                else
                {
                    polylineModels2[checkTmp].inputDatas[index_1] = inputDatas;
                }
            }
        }

        /// <summary>
        /// 组合特殊图形
        /// </summary>
        public void SpecialPicGcodeCombination(string diameter)
        {
            // This follows the same register-or-reset rule, but stores
            // GlobalVariable.dataArcStructs as it is at first registration for the diameter.
            CodeModel codeModel = new CodeModel();
            InputDatas inputDatas = new InputDatas();
            inputDatas.Dflag = "1";
            inputDatas.DflagName = "特殊图形";

            int checkTmp = specialPicsModel.FindIndex(o => o.diameter == diameter);
            if (checkTmp < 0)
            {
                codeModel.type = "切割";
                codeModel.diameter = diameter;
                codeModel.inputDatas.Add(inputDatas);
                codeModel.dataArcStructs = GlobalVariable.dataArcStructs;
                specialPicsModel.Add(codeModel);
            }
            else
            {
                int index_1 = specialPicsModel[checkTmp].inputDatas.FindIndex(o => o.Dflag == "1");
                if (index_1 < 0)
                {
                    specialPicsModel[checkTmp].inputDatas.Add(inputDatas);
                }
                else
                {
                    specialPicsModel[checkTmp].inputDatas[index_1] = inputDatas;
                }
            }
        }

        public string SpecialPicNewReconfiguration(string diameter)
        {
            string GcodeText = "";

            string[] codeTmp = specialPicCode;

            int Ncode = 0;
            foreach (CodeModel codeModel in specialPicsModel)
            {
                foreach (var item in codeModel.inputDatas.OrderBy(O => O.Dflag).ToList())
                {
                    // Here pzData being zero takes the place of the data7 check when deciding
                    // whether an entry is empty.
                    if ((item.data1 == "") && (item.data2 == "") && (item.data3 == "") && (item.data4 == "") && (item.data5 == "") && (item.data6 == "") && (item.pzData == 0) && item.times == 0)
                    {
                        continue;
                    }
                    // The arcs are sorted by X1 on every entry, and only their first endpoints are
                    // written.
                    var dataArcStruc = codeModel.dataArcStructs.OrderBy(o => o.fX1Pos).ToList();
                    Ncode += 1;
                    GcodeText += "N" + Ncode.ToString("D2") + "\r\n";
                    Ncode += 1;

                    string code1_1 = codeTmp[0].Split(' ')[0] + " " + codeTmp[0].Split(' ')[1] + " " + codeTmp[0].Split(' ')[2] + item.data1 + "\r\n";
                    Ncode += 1;

                    string code1_2 = codeTmp[1].Split(' ')[0] + " " + codeTmp[1].Split(' ')[1] + " " + codeTmp[1].Split(' ')[2] + " " + codeTmp[1].Split(' ')[3] + item.data2 + "\r\n";
                    Ncode += 1;

                    string code1_3 = codeTmp[2] + "\r\n";
                    Ncode += 1;

                    string code1_4 = codeTmp[3].Split(' ')[0] + " " + codeTmp[3].Split(' ')[1] + " " + codeTmp[3].Split(' ')[2] + item.data3 + "\r\n";
                    Ncode += 1;

                    string code1_5 = codeTmp[4].Split(' ')[0] + " " + codeTmp[4].Split(' ')[1] + " " + codeTmp[4].Split(' ')[2] + item.data4 + "\r\n";
                    Ncode += 1;

                    string code1_6 = codeTmp[5] + "\r\n";
                    Ncode += 1;

                    // The start point is the leftmost arc's first endpoint plus Idata plus pzData.
                    // For example, (3, 4) with Idata 1 and pzData 0.5 gives (4.5, 5.5).
                    double startX = Math.Round(dataArcStruc[0].fX1Pos + item.Idata + item.pzData, 2);
                    double startY = Math.Round(dataArcStruc[0].fY1Pos + item.Idata + item.pzData, 2);
                    string code1_7 = codeTmp[6].Split(' ')[0] + " " + codeTmp[6].Split(' ')[1] + " " + codeTmp[6].Split(' ')[2] + startX.ToString()
                                     + " " + codeTmp[6].Split(' ')[3] + startY.ToString() + " (第1个坐标)\r\n";
                    Ncode += 1;

                    string code1_8 = codeTmp[7] + "\r\n";
                    Ncode += 1;

                    string code1_9 = codeTmp[8] + "\r\n";
                    Ncode += 1;

                    string codeTmp1 = "";
                    var times = 1;
                    try
                    {
                        int a = Math.Abs((int)(item.times / item.Zdata));
                        double b = Math.Abs(item.times % item.Zdata);
                        if (b > 0)
                        {
                            times = a + 1;
                        }
                        else
                        {
                            times = a;
                        }
                    }
                    catch (Exception)
                    {
                        times = 1;
                    }
                    for (int j = 0; j < times; j++)
                    {

                        codeTmp1 += codeTmp[9].Split(' ')[0] + " " + codeTmp[9].Split(' ')[1] + item.Zdata + "\r\n";
                        Ncode++;

                        codeTmp1 += codeTmp[10].Split(' ')[0] + " " + codeTmp[10].Split(' ')[1] + " " + codeTmp[10].Split(' ')[2] + startX.ToString() + " " + codeTmp[10].Split(' ')[3] + startY.ToString() + "\r\n";
                        Ncode += 1;
                        // The loop starts at 1 because arc 0 is the start point. Every point gets
                        // the same Idata plus pzData shift, so the start line matches arc 0's
                        // shifted position.
                        for (int i = 1; i < dataArcStruc.Count; i++)
                        {
                            var model = dataArcStruc[i];
                            double x = Math.Round(model.fX1Pos + item.Idata + item.pzData, 2);
                            double y = Math.Round(model.fY1Pos + item.Idata + item.pzData, 2);
                            codeTmp1 += codeTmp[10].Split(' ')[0] + " " + codeTmp[10].Split(' ')[1] + " " + codeTmp[10].Split(' ')[2] + x.ToString()
                                                                 + " " + codeTmp[10].Split(' ')[3] + y.ToString() + "\r\n";
                            Ncode++;
                        }
                    }
                    // As in the polyline generators, no end line is added after the passes.
                    GcodeText += code1_1 + code1_2 + code1_3 + code1_4 + code1_5 + code1_6 + code1_7 + code1_8 + code1_9 + codeTmp1;

                }
            }
            return GcodeText;
        }
    }
}
