/*
 * Draws text as a bitmap. The text becomes a GraphicsPath, its points are mapped into a
 * quadrilateral with random corners, and the path is filled on white and sprinkled with random
 * dots. The bitmap is drawn on the first read of Image and kept until Dispose, so setting Text,
 * the sizes, Font or FontWarp after that read changes nothing until the image is disposed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Subkismet.Captcha
{
    /// <summary>
    /// Draws a challenge's text as a warped image with random noise.
    /// </summary>
    public class CaptchaImage : IDisposable
    {
        /// <summary>
        /// How far the text's corners are pulled: each step warps more.
        /// </summary>
        public enum FontWarpFactor
        {
            /// <summary>
            /// Warp uses the value as a number and takes 8 minus it as its divisor; None through
            /// Extreme are 0 to 4.
            /// </summary>
            None,
            Low,
            Medium,
            High,
            Extreme
        }

        private string text = string.Empty;
        private FontWarpFactor _fontWarp = FontWarpFactor.Low;
        private Bitmap image;
        private int height = 50;
        private int width = 180;
        private Random random = new Random();
        private string fontFamilyName = "Arial";

        /// <summary>
        /// The font family's name; where no such font is installed, an installed one stands in.
        /// </summary>
        public string Font
        {
            get { return fontFamilyName; }
            set { fontFamilyName = value; }
        }

        public FontWarpFactor FontWarp
        {
            get { return _fontWarp; }
            set { _fontWarp = value; }
        }

        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        /// <summary>
        /// The image, drawn on first use.
        /// </summary>
        public Bitmap Image
        {
            get
            {
                if (image == null)
                {
                    GenerateImage();
                }
                return image;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Setting the field to null lets a later read of Image draw a new bitmap.
            if (disposing && image != null)
            {
                image.Dispose();
                image = null;
            }
        }

        private void GenerateImage()
        {
            image = GenerateImagePrivate();
        }

        private Bitmap GenerateImagePrivate()
        {
            // The bitmap outlives the using block below; this instance owns it and frees it in
            // Dispose.
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            Rectangle rectangle = new Rectangle(0, 0, width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (FontFamily family = new FontFamily(fontFamilyName))
            using (StringFormat format = new StringFormat())
            using (GraphicsPath path = new GraphicsPath())
            using (Brush background = new SolidBrush(Color.White))
            using (Brush foreground = new SolidBrush(Color.DimGray))
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.FillRectangle(background, rectangle);

                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                // The em size is three quarters of the height, 37.5 for the default 50, and the
                // text is centred both ways in the whole image.
                path.AddString(text, family, (int)FontStyle.Bold, height * 0.75f, rectangle, format);

                using (GraphicsPath warped = Warp(path))
                {
                    graphics.FillPath(foreground, warped);
                }

                // For 180 by 50 this is 22, giving 88 dots, each 1 to 4 pixels wide, since Next
                // excludes its upper bound of 5.
                int noise = Math.Max(width, height) / 8;
                for (int i = 0; i < noise * 4; i++)
                {
                    PointF point = RandomPoint(0, width, 0, height);
                    float size = random.Next(1, Math.Max(2, noise / 4));
                    graphics.FillEllipse(foreground, point.X, point.Y, size, size);
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Pulls the four corners of the image inwards by random amounts, up to a share of its
        /// size that grows with FontWarp, and maps the path's points into that quadrilateral.
        /// </summary>
        private GraphicsPath Warp(GraphicsPath path)
        {
            // An empty path, as from empty text, gives an empty array and then an empty
            // GraphicsPath.
            PointF[] points = path.PointCount > 0 ? path.PathPoints : new PointF[0];
            if (_fontWarp != FontWarpFactor.None)
            {
                // Low gives 7, so for 180 by 50 each corner moves fewer than 25 pixels across and
                // 7 down; Extreme gives 4, so fewer than 45 and 12.
                int divisor = 8 - (int)_fontWarp;
                int rangeX = Math.Max(1, width / divisor);
                int rangeY = Math.Max(1, height / divisor);
                PointF topLeft = RandomPoint(0, rangeX, 0, rangeY);
                PointF topRight = RandomPoint(width - rangeX, width, 0, rangeY);
                PointF bottomLeft = RandomPoint(0, rangeX, height - rangeY, height);
                PointF bottomRight = RandomPoint(width - rangeX, width, height - rangeY, height);
                for (int i = 0; i < points.Length; i++)
                {
                    // u and v give the point's place across and down the image, from 0 to 1.
                    // Bilinear mapping sends (0,0) to topLeft, (1,0) to topRight, (0,1) to
                    // bottomLeft and (1,1) to bottomRight, and points between them proportionally.
                    float u = points[i].X / width, v = points[i].Y / height;
                    points[i] = new PointF(
                        (1 - v) * ((1 - u) * topLeft.X + u * topRight.X) + v * ((1 - u) * bottomLeft.X + u * bottomRight.X),
                        (1 - v) * ((1 - u) * topLeft.Y + u * topRight.Y) + v * ((1 - u) * bottomLeft.Y + u * bottomRight.Y));
                }
            }
            // The original point types are kept, so curves and closed figures stay as they were,
            // now drawn through the moved points.
            return points.Length == 0 ? new GraphicsPath() : new GraphicsPath(points, path.PathTypes);
        }

        private PointF RandomPoint(int xmin, int xmax, int ymin, int ymax)
        {
            // Next excludes its upper bound, so coordinates are whole numbers in [min, max).
            return new PointF(random.Next(xmin, xmax), random.Next(ymin, ymax));
        }
    }
}
