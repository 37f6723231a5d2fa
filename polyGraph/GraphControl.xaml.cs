/*
 * Hosts a three-axis G-sensor plot and a movable red vertical cursor inside a fixed 500×120
 * canvas. A Graph_p instance does the drawing, and its Graphics canvas is attached to the main
 * canvas only in the Loaded handler. Draw calls made before that still fill the Graph_p canvases,
 * but nothing shows until the control has loaded. DrawGraph filters the samples, picks a symmetric
 * Y range from the largest absolute reading and draws one polyline per axis. DrawYLine adds the
 * cursor once, PositionLine moves it sideways, and ResetDrawGraph removes it and clears the plot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using HD_BlackBoxSensorData;

namespace polyGraph
{
    public partial class GraphControl : UserControl
    {
        private const int SIZE_WIN_X = 500;
        private const int SIZE_WIN_Y = 120;

        private const double GRAPH_POSX = 0;          //Graph開始位置（左）
        private const double GRAPH_POSY = 4;          //Graph開始位置（上）
        
        /// <summary>
        /// Red cursor. It is a child of canvasMain only between DrawYLine and ResetDrawGraph, but
        /// PositionLine moves it whether it is shown or not.
        /// </summary>
        private Line VLine;

        private Canvas canvasMain;
        public Canvas CanvasMain
        {
            get
            {
                return canvasMain;
            }
        }

        private Graph_p Graph;

        /// <summary>
        /// Scratch values for the sample being filtered in DrawGraph; they carry no meaning between
        /// calls.
        /// </summary>
        private float GsenX;
        private float GsenY;
        private float GsenZ;

        public GraphControl()
        {
            InitializeComponent();

            Graph = new Graph_p();

            canvasMain = new Canvas();
            VLine = new Line { Stroke = Brushes.Red, StrokeThickness = 2 };
            // The control and its canvas share one fixed size, while the plot inside is sized
            // separately through Graph.Width and Graph.Height.
            canvasMain.Width = this.Width = SIZE_WIN_X;
            canvasMain.Height = this.Height = SIZE_WIN_Y;

            this.Content = canvasMain;

            this.Loaded += new RoutedEventHandler(GraphControl_Loaded);
        }

        /// <summary>
        /// GSensor表示領域のWidthを返す
        /// </summary>
        public double canvas_Width
        {
            // This is the plot's drawing width, not the canvas width: 480 from the Graph_p
            // constructor until a draw call sets it to 475.
            get { return Graph.Width; }
        }

        /// <summary>
        /// GSENSORグラフ表示領域をクリアする
        /// </summary>
        public void ClearGraph()
        {
            Graph.ClearGraph();
        }

        private void GraphControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Puts the plot 4 pixels below the top of the main canvas; DrawYLine uses the same
            // offsets so the cursor lines up with it.
            Canvas.SetLeft(Graph.Graphics, GRAPH_POSX);
            Canvas.SetTop(Graph.Graphics, GRAPH_POSY);
            canvasMain.Children.Add(Graph.Graphics);
        }

        /// <summary>
        /// dataCountZeroファイル用のGSENSORグラフを描画する
        /// </summary>
        public void DrawGraphForSensorDataCountZero()
        {
            Graph.ClearGraph();

            // Fixed ±1 range and the same 475×110 size as DrawGraph. Each range setter rebuilds
            // the labels at once, and the DrawGraph calls below rebuild them again at the new
            // height.
            Graph.YOriginValue = -1.00;
            Graph.YFullscaleValue = 1.00;
            Graph.Width = 475;
            Graph.Height = 110;

            float[] fCoord_X = new float[2];
            float[] fCoord_Y = new float[2];
            float[] fCoord_Z = new float[2];

            // Two identical points per axis give MakeGraph one interval to spread across the
            // width, so each axis shows as a flat line spanning the whole plot.
            fCoord_X[0] = 0.00f;
            fCoord_Y[0] = -0.03f;
            fCoord_Z[0] = 0.01f;

            fCoord_X[1] = 0.00f;
            fCoord_Y[1] = -0.03f;
            fCoord_Z[1] = 0.01f;

            Graph.DrawGraph(fCoord_X, true, 1.00, 1);   //X:red
            Graph.DrawGraph(fCoord_Y, true, 1.00, 2);   //Y:green
            Graph.DrawGraph(fCoord_Z, true, 1.00, 3);   //Z:yellow
        }

        /// <summary>
        /// GSENSORグラフを描画する
        /// </summary>
        /// <param name="bbd">HD_SensorDataクラス</param>
        /// <remarks>HD_SensorDataクラスから取得したGセンサー値（float型）をグラフ表示する。</remarks>
        public void DrawGraph(HD_SensorData bbd)        
        {
            Graph.ClearGraph();

            // Enumerable.Max and Min below throw InvalidOperationException on an empty array, so
            // this method needs at least one sample.
            float[] fCoord_X = new float[bbd.gsensorList.Count];
            float[] fCoord_Y = new float[bbd.gsensorList.Count];
            float[] fCoord_Z = new float[bbd.gsensorList.Count];

            for (int i = 0; i < bbd.gsensorList.Count; i++)
            {
                //value check
                //X axis
                if (bbd.gsensorList[i].GSensorX < -2.5 || bbd.gsensorList[i].GSensorX > 2.5)
                {
                    GsenX = 0.00F;
                }
                else
                {
                    GsenX = bbd.gsensorList[i].GSensorX;
                }

                //Y axis
                if (bbd.gsensorList[i].GSensorY < -2.5 || bbd.gsensorList[i].GSensorY > 2.5)
                {
                    GsenY = 0.00F;
                }
                else
                {
                    GsenY = bbd.gsensorList[i].GSensorY;
                }

                //Z axis
                if (bbd.gsensorList[i].GSensorZ < -2.5 || bbd.gsensorList[i].GSensorZ > 2.5)
                {
                    GsenZ = 0.00F;
                }
                else
                {
                    GsenZ = bbd.gsensorList[i].GSensorZ;
                }

                fCoord_X[i] = GsenX;
                fCoord_Y[i] = GsenY;
                fCoord_Z[i] = GsenZ;
            }

            // Overall maximum and minimum over all three axes together.
            double dmax = fCoord_X.Max() > fCoord_Y.Max() ? fCoord_X.Max() : fCoord_Y.Max();
            dmax = dmax > fCoord_Z.Max() ? dmax : fCoord_Z.Max();

            double dmin = fCoord_X.Min() < fCoord_Y.Min() ? fCoord_X.Min() : fCoord_Y.Min();
            dmin = dmin < fCoord_Z.Min() ? dmin : fCoord_Z.Min();

            // Keeps whichever extreme has the larger magnitude, sign included; on a tie the
            // minimum is kept. For example, max 1.3 and min -1.7 give -1.7.
            dmax = Math.Abs(dmax) > Math.Abs(dmin) ? dmax : dmin;

            // Rounds away from zero to a whole number and makes the range symmetric: -1.7 floors
            // to -2 and 1.3 ceils to 2, both giving -2 to 2. If every value is 0, dmax stays 0 and
            // the range has no height.
            if (dmax < 0.00)
            {
                dmax = Math.Floor(dmax);

                Graph.YOriginValue = dmax;
                Graph.YFullscaleValue = -dmax;
            }
            else
            {
                dmax = Math.Ceiling(dmax);

                Graph.YOriginValue = -dmax;
                Graph.YFullscaleValue = dmax;
            }

            // Size has to be set before drawing because MakeGraph reads it when scaling points.
            // Math.Abs(dmax) is the half-range that maps ±dmax onto the plot height.
            Graph.Width = 475;
            Graph.Height = 110;
            Graph.DrawGraph(fCoord_X, true, Math.Abs(dmax), 1);   //X:red
            Graph.DrawGraph(fCoord_Y, true, Math.Abs(dmax), 2);   //Y:green
            Graph.DrawGraph(fCoord_Z, true, Math.Abs(dmax), 3);   //Z:yellow
        }

        /// <summary>
        /// GSENSORグラフ表示をリセットする
        /// </summary>
        public void ResetDrawGraph()
        {
            CanvasMain.Children.Remove(VLine);
            ClearGraph();
        }
        public void PositionLine(double pos)
        {
            // Only the horizontal position changes, in main-canvas coordinates, where the plot
            // also starts at x=0.
            VLine.SetValue(Canvas.LeftProperty, pos);
        }
        public void DrawYLine()
        {
            // The guard keeps the cursor from being added twice; WPF throws if an element that
            // already has a parent is added again.
            if (!CanvasMain.Children.Contains(VLine))
            {
                VLine.SetValue(Canvas.TopProperty, GRAPH_POSY);
                VLine.SetValue(Canvas.LeftProperty, GRAPH_POSX);
                // Drawn at x=3 inside the line's own box, matching the plot's 3-pixel left border.
                // Its height is the canvas height less 8, so 112 pixels.
                VLine.X1 = 3;
                VLine.Y1 = 0;
                VLine.X2 = 3;
                VLine.Y2 = CanvasMain.Height - 8;
                CanvasMain.Children.Add(VLine);
            }
        }
    }
}
