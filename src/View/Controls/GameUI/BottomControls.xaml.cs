using System;
using Windows.Graphics.Display;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Microsoft.CasualGames;

namespace Torrarex.Solitaire.View.Controls.GameUI
{
    public sealed partial class BottomControls
    {
        private float _rememberMaxHeight;

        public BottomControls()
        {
            InitializeComponent();
            SizeChanged += OnSizeChanged;
        }

        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            //At a specific scale, buttons hit the out of screen limit.
            const float maximumSize = 129f;

            float pixelsPerInch = DisplayProperties.LogicalDpi;
            float dpiRatio = DisplayProperties.LogicalDpi / 96;

            float globalScale = ScaleGamePlay();

            //Get the size of a button within canvasSize
            //1080 pixels is the assumed CanvasSize as defined in ScaleGamePlay()
            const float canvasButtonPercentage = 76f;

            // Physical button size in millimetres: canvas size times scale, over 0.93, over DPI,
            // times 25.4 mm per inch.
            double mmSizeButtonUnscaled = (globalScale * canvasButtonPercentage) / 0.93f / pixelsPerInch * 25.4;

            const float canvasTextBoxPercentage = 191f;

            double mmSizeTextBoxUnscaled = (globalScale * canvasTextBoxPercentage) / 0.93f / pixelsPerInch * 25.4;

            OutputText.CurrentBreakpoint = OutputText.BreakPoint1;
            float scale = globalScale;

            // Below 15 mm the scale is raised so the button is about 15 mm (0.5905512 in) wide,
            // whatever the window scale.
            if (mmSizeButtonUnscaled <= 15)
            {
                scale = 0.5905512f / ((canvasButtonPercentage / 0.93f) / pixelsPerInch);
                OutputText.CurrentBreakpoint = OutputText.BreakPoint2;
            }

            // A narrow text box then shrinks the scale again in proportion, e.g. 12 mm gives 0.8
            // times.
            if (mmSizeTextBoxUnscaled <= 15)
            {
                scale = (float)(scale * (mmSizeTextBoxUnscaled / 15d));
                OutputText.CurrentBreakpoint = OutputText.BreakPoint3;
            }

            // Dividing by dpiRatio turns the pixel cap into effective pixels, e.g. 129 at 144 DPI
            // becomes 86 before scaling.
            NewDealButtonViewbox.MaxWidth = maximumSize / dpiRatio * scale;
            UndoButtonViewbox.MaxWidth = maximumSize / dpiRatio * scale;
            AutoSolveButtonViewbox.MaxWidth = maximumSize / dpiRatio * scale;
        }

        private static float ScaleGamePlay()
        {
            int actualWidth = (int)Window.Current.CoreWindow.Bounds.Width;
            int actualHeight = (int)Window.Current.CoreWindow.Bounds.Height;

            const int canvasWidth = 1920;
            const int canvasHeight = 1080;

            // Because we crop some sides of the screen we could detect the full width but some extra will be cropped,
            // so the scaleToMatchWidth should be calculated with less width because they are crop later (for
            // width above 1920).
            const int actualWidthHeightRatioToCropTestDrivenValue = 5;
            // Integer division: adds 5 per full 1920 of width, e.g. 3840 wide becomes 3850; under
            // 1920 adds nothing.
            int cropOffsetInTestDriveWidth = actualWidthHeightRatioToCropTestDrivenValue * (actualWidth / canvasWidth);
            actualWidth = actualWidth + cropOffsetInTestDriveWidth;

            float scaleToMatchWidth = (float)actualWidth / (float)(canvasWidth);

            const int topMargin = 170;

            // Height excludes the 170 top margin on both sides, e.g. 1080 high gives 1; the
            // smaller of height and width scale wins.
            return Math.Min(((float)actualHeight - (float)topMargin) / (canvasHeight - topMargin), scaleToMatchWidth);
        }
    }
}
