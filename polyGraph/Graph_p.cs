/*
 * Draws polylines and Y-axis value labels onto nested WPF canvases: a container exposed as
 * Graphics holds a narrow label strip on the left and the plot area beside it. Each DrawGraph call
 * scales one data array over the current Width and Height and adds a new polyline, so series stack
 * until ClearGraph empties the plot area. The YOriginValue, YFullscaleValue and YDivisions
 * setters, and DrawGraph with a refresh requested, all rebuild the labels from the current height.
 * Height should therefore be set before those calls. Width and Height affect only drawing done
 * after they are set.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows;

namespace polyGraph
{
    class Graph_p
    {
        /// <summary>
        /// Fixed size of the plot-area canvas. The width and height used for scaling are the
        /// separate _width and _height, which start at these values.
        /// </summary>
        private const double GRAPH_WIDTH = 480;           //Graph width
        private const double GRAPH_HEIGHT = 120;          //Graph height
        private const double GRAPH_BORDER = 3;            //Graph領域（左側）
        private const double HEADER_HEIGHT = 0;            //ヘッダー高さ

        private Canvas oGraphArea;          //グラフ描画エリア
        private Canvas oDivisionsY;         //Y軸グラデーションバーのキャンバス
        private Label[] oNumsY;             //Y軸グラデーション値表示配列

        /// <summary>
        /// 表面にグラフを描画する親キャンバス
        /// </summary>
        private Canvas _graphics;
        /// <summary>
        /// 表面にグラフを描画する親キャンバスにアクセスを提供します
        /// </summary>
        public Canvas Graphics
        {
            get
            {
                return _graphics;
            }
        }

        /// <summary>
        /// 描画エリア幅
        /// </summary>
        private double _width;
        /// <summary>
        /// 描画エリア幅
        /// </summary>
        public double Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }

        /// <summary>
        /// 描画エリア高さ
        /// </summary>
        private double _height;
        /// <summary>
        /// 描画エリア高さ
        /// </summary>
        public double Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }

        /// <summary>
        /// グラフデータ
        /// </summary>
        private float[] _data;

        /// <summary>
        /// 縦の範囲
        /// </summary>
        private double _verticalscale;
        /// <summary>
        /// 縦の範囲
        /// </summary>
        public double VerticalScale
        {
            get
            {
                return _verticalscale;
            }
            set
            {
                // Redraws the last stored data at the new scale as an extra black polyline,
                // without clearing the existing ones. DrawGraph ignores the call if no data has
                // been stored yet.
                _verticalscale = value;
                DrawGraph(_data, true, _verticalscale, 0);
            }
        }

        /// <summary>
        /// Yの基準線数
        /// </summary>
        private int _ydivisions;
        /// <summary>
        /// Yの基準線数
        /// </summary>
        public int YDivisions
        {
            get
            {
                return _ydivisions;
            }
            set
            {
                _ydivisions = value;
                DrawDivisionsY();
            }
        }

        /// <summary>
        /// Y軸基準値（最下部）
        /// </summary>
        private double _yoriginvalue;
        /// <summary>
        /// Y軸基準値（最下部）
        /// </summary>
        public double YOriginValue
        {
            get
            {
                return _yoriginvalue;
            }
            set
            {
                _yoriginvalue = value;
                // Each range setter rebuilds every label, so setting origin and then full scale
                // rebuilds them twice, the first time with a mixed range.
                DrawDivisionsY();
            }
        }

        /// <summary>
        /// Y軸フルスケール値（頂点部）
        /// </summary>
        private double _yfullscalevalue;
        /// <summary>
        /// Y軸フルスケール値（頂点部）
        /// </summary>
        public double YFullscaleValue
        {
            get
            {
                return _yfullscalevalue;
            }
            set
            {
                _yfullscalevalue = value;
                DrawDivisionsY();
            }
        }

        /// <summary>
        /// constructor
        /// </summary>
        public Graph_p()
        {
            _graphics = new Canvas();
            oGraphArea = new Canvas();
            oDivisionsY = new Canvas();

            oGraphArea.Name = "GraphArea";
            oGraphArea.Width = GRAPH_WIDTH;
            oGraphArea.Height = GRAPH_HEIGHT;
            oGraphArea.Background = Brushes.Transparent;
            oGraphArea.SnapsToDevicePixels = true;
            Canvas.SetLeft(oGraphArea, GRAPH_BORDER);
            Canvas.SetTop(oGraphArea, HEADER_HEIGHT);

            oDivisionsY.Name = "YAxisContainer";
            oDivisionsY.Width = GRAPH_BORDER;
            oDivisionsY.Height = GRAPH_HEIGHT;
            oDivisionsY.Background = Brushes.Transparent;
            oDivisionsY.SnapsToDevicePixels = true;
            Canvas.SetLeft(oDivisionsY, 0);
            Canvas.SetTop(oDivisionsY, HEADER_HEIGHT);

            _graphics.Name = "GraphContainer";
            // Wide enough for the plot plus one border on each side; the 123 height leaves 3
            // pixels below the 120-pixel plot area.
            _graphics.Width = GRAPH_WIDTH + (GRAPH_BORDER * 2);
            _graphics.Height = 123;
            _graphics.Background = Brushes.Transparent;
            _graphics.SnapsToDevicePixels = true;
            _graphics.Children.Add(oDivisionsY);
            _graphics.Children.Add(oGraphArea);

            // Defaults are a 0 to 10 scale with 4 divisions. No labels exist until a setter or
            // DrawGraph triggers DrawDivisionsY.
            _width  = GRAPH_WIDTH;
            _height = GRAPH_HEIGHT;
            _verticalscale = 1;
            _ydivisions = 4;
            _yoriginvalue = 0;
            _yfullscalevalue = 10;
        }

        /// <summary>
        /// グラフを描画する
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="bRefreshDivisions"></param>
        /// <param name="YScale"></param>
        /// <param name="clr"></param>
        public void DrawGraph(float[] Data, bool bRefreshDivisions, double YScale, int clr)
        {
            // Null or empty data returns early, leaving _data, the scale and the plot unchanged.
            if (Data == null)
                return;
            if (Data.Length < 1)
                return;

            // Keeps its own copy so the VerticalScale setter can redraw the series later, even if
            // the caller changes its array.
            _data = new float[Data.Length];
            Array.Copy(Data, _data, Data.Length);

            // After several calls, _verticalscale holds the scale of the last series drawn.
            _verticalscale = YScale;

            Polyline oPolyline = MakeGraph(Data, YScale, clr);
 
            if (oPolyline != null)
            {
                // Polylines accumulate; each call adds one more child to the plot area.
                oGraphArea.Children.Add(oPolyline);
            }

            //基準線の更新
            if (bRefreshDivisions)
            {
                DrawDivisionsY();
            }
        }

        /// <summary>
        /// グラフ表示エリアを初期化する
        /// </summary>
        public void ClearGraph()
        {
            // Removes only the polylines; the Y labels in oDivisionsY stay until DrawDivisionsY
            // next runs.
            oGraphArea.Children.Clear();
        }

        /// <summary>
        /// Graph Create method
        /// </summary>
        /// <param name="iData"></param>
        /// <param name="dVerticalScale"></param>
        /// <param name="clr"></param>
        /// <returns></returns>
        private Polyline MakeGraph(float[] iData, double dVerticalScale, int clr)
        {
            if (iData == null)
                return null;
            if (iData.Length < 1)
                return null;

            //pixel数の取得
            int iDataLength = iData.Length;

            //縦方向スケーリング係数と横方向スケーリング係数の計算
            double dYscale = (_height / dVerticalScale) * 0.5;
            // dYscale is pixels per unit, sized so the span from -dVerticalScale to
            // +dVerticalScale fills _height. dXscale places the first sample at x=0 and the last
            // at _width; with a width of 475 and 20 samples the step is 25 pixels. A finite step
            // needs at least two samples.
            double dXscale = _width / (iDataLength - 1);

            //描画用データの作成
            Point[] oPoints = new Point[iDataLength];
            for (int i = 0; i < iDataLength; i++)
            {
                oPoints[i].X = i * dXscale;
                // Works out to _height - (value + dVerticalScale) * dYscale, so -dVerticalScale
                // lands on the bottom edge and +dVerticalScale on the top, with y growing
                // downward. With height 110 and scale 2, dYscale is 27.5 and a value of 1 maps to
                // 110 - 82.5 = 27.5.
                oPoints[i].Y = _height - (iData[i] * dYscale) - (dVerticalScale * dYscale);
            }

            //Graphの作成
            Polyline oPolyline = new Polyline();
            // Colour codes are 1 red, 2 green and 3 yellow; any other value is black, including
            // the 0 the VerticalScale setter passes.
            if (clr == 1)
            {
                oPolyline.Stroke = Brushes.Red;
            }
            else if (clr == 2)
            {
                oPolyline.Stroke = Brushes.Green;
            }
            else if (clr == 3)
            {
                oPolyline.Stroke = Brushes.Yellow;
            }
            else
            {
                oPolyline.Stroke = Brushes.Black;
            }

            oPolyline.Name = "Graph";
            oPolyline.StrokeThickness = 1;
            oPolyline.Fill = Brushes.Transparent;
            oPolyline.StrokeStartLineCap = PenLineCap.Round;
            oPolyline.StrokeEndLineCap = PenLineCap.Round;
            oPolyline.StrokeLineJoin = PenLineJoin.Round;

            //カーブ表示データの設定
            for (int i = 0; i < oPoints.Length; i++)
            {
                oPolyline.Points.Add(oPoints[i]);
            }

            return oPolyline;
        }

        /// <summary>
        /// Y方向の基準線の描画を更新する
        /// </summary>
        private void DrawDivisionsY()
        {
            //--------------------------------------------------
            //Y方向のDivision数を取得
            //--------------------------------------------------
            double Scale = _height / _ydivisions;

            //--------------------------------------------------
            //既存の表示を削除する
            //--------------------------------------------------
            oDivisionsY.Children.Clear();

            //--------------------------------------------------
            //値用のLabel数の初期化
            //--------------------------------------------------
            oNumsY = new Label[_ydivisions + 1];

            // Builds one label per division boundary, _ydivisions + 1 in all, from the bottom (i =
            // 0) to the top.
            for (int i = 0; i < _ydivisions + 1; i++)
            {
                //値用Labelにデータ挿入
                oNumsY[i] = new Label();
                // Names carry a two-digit index, for example YDivisionValue_03.
                oNumsY[i].Name = "YDivisionValue" + "_" + i.ToString().PadLeft(2, '0');
                oNumsY[i].Width = 20;
                oNumsY[i].Height = 11;
                oNumsY[i].Background = Brushes.Transparent;
                oNumsY[i].Foreground = Brushes.White;
                oNumsY[i].BorderThickness = new Thickness(0);
                oNumsY[i].Padding = new Thickness(0);
                oNumsY[i].FontFamily = new FontFamily("Verdana");
                oNumsY[i].FontSize = 9.0;
                oNumsY[i].FontWeight = FontWeights.Bold;
                oNumsY[i].HorizontalContentAlignment = HorizontalAlignment.Right;
                oNumsY[i].VerticalContentAlignment = VerticalAlignment.Top;

                // Steps evenly from origin to full scale: with origin -2, full scale 2 and 4
                // divisions, the labels read -2, -1, 0, 1 and 2.
                double dTmp = _yoriginvalue + ((_yfullscalevalue - _yoriginvalue) / _ydivisions) * (i);
                string strTmp = dTmp.ToString();
                oNumsY[i].Content = strTmp;

                // x=475 is relative to the 3-pixel-wide label strip, and a Canvas does not clip
                // its children by default. The labels therefore appear over the right-hand side of
                // the plot area.
                Canvas.SetLeft(oNumsY[i], GRAPH_WIDTH - 5);
                // Each label sits Scale pixels above the one before, raised 5 pixels so its
                // 11-pixel height roughly centres on the level. With height 110 and 4 divisions
                // the tops are 105, 77.5, 50, 22.5 and -5.
                Canvas.SetTop(oNumsY[i], _height - ((i * Scale) + 5));

                oDivisionsY.Children.Add(oNumsY[i]);
            }
        }
    }
}
