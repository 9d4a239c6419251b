/*
 * Builds small GDI+ bitmaps for icons and menu item backgrounds, each in one given color. Most
 * methods create a transparent 16x16 bitmap, draw a single shape with a brush or pen that is
 * disposed afterwards, and return it. On any exception they return null instead of throwing, so
 * callers must check for null. ChangeToColor recolors an existing bitmap, and the two menu helpers
 * size their bitmap to a ToolStripItem's bounds. The methods share no state, and the caller owns
 * each returned bitmap.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace sysfontbold
{
    class ClassMyImages
    {
        /// <summary>
        /// Fills a 13x13 ellipse starting at (2,2), so it covers pixels 2 to 14 with a thin
        /// transparent margin. Antialiasing softens its edge.
        /// </summary>
        public static Image getCircle(Color color)
        {
            Bitmap MyImg = null;

            try
            {
                MyImg = new Bitmap(16, 16);

                using (Graphics graph = Graphics.FromImage(MyImg))
                {
                    graph.SmoothingMode = SmoothingMode.AntiAlias;

                    using (Brush brush = new SolidBrush(color))
                    {
                        graph.FillEllipse(brush, 2, 2, 13, 13);
                    }
                    
                }

            }
            catch
            {
                MyImg = null;
            }

            return MyImg;
        }

        /// <summary>
        /// Draws a square frame from four 2-pixel bars covering pixels 1 to 14, with no
        /// antialiasing. For example, the right bar spans x 13..14. When check is true, a 6x6
        /// square at pixels 5..10 is filled, centered inside the frame.
        /// </summary>
        public static Image getCheckbox(Color color, bool check =false)
        {
            Bitmap MyImg = null;

            try
            {
                MyImg = new Bitmap(16, 16);

                using (Graphics graph = Graphics.FromImage(MyImg))
                {
                    
                    using (Brush brush = new SolidBrush(color))
                    {
                        graph.FillRectangle(brush, 1, 1, 14, 2);
                        graph.FillRectangle(brush, 1, 13, 14, 2);
                        graph.FillRectangle(brush, 1, 1, 2, 14);
                        graph.FillRectangle(brush, 13, 1, 2, 14);

                        if (check)
                        {
                            graph.FillRectangle(brush, 5, 5, 6, 6);
                        }
                    }

                }

            }
            catch
            {
                MyImg = null;
            }

            return MyImg;
        }

        /// <summary>
        /// Works on a copy, so the passed image is left unchanged. The width-1 and height-1 keep
        /// the 1-pixel outline on the outermost pixels; for a 16x16 image it runs from 0 to 15. A
        /// null image or any drawing failure returns null.
        /// </summary>
        public static Image addBorderInside(Image image, Color color)
        {
            try
            {
                Bitmap MyImg = new Bitmap(image);
                using (Graphics graph = Graphics.FromImage(MyImg))
                using (Pen pen = new Pen(color))
                {
                  graph.DrawRectangle(pen, 0, 0, image.Width - 1, image.Height - 1);
                }
                return MyImg;
            }
            catch 
            {
                return null;
            }
        }
    

        /// <summary>
        /// Two 4-pixel-thick bars span pixels 1 to 14 and overlap at 6..9, which forms a centered
        /// plus.
        /// </summary>
        public static Image getPlus(Color color)
        {

            Bitmap MyImg = null;

            try
            {
                MyImg = new Bitmap(16, 16);

                using (Graphics graph = Graphics.FromImage(MyImg))
                {
                    using (Brush brush = new SolidBrush(color))
                    {
                        graph.FillRectangle(brush, 6, 1, 4, 14);
                        graph.FillRectangle(brush, 1, 6, 14, 4);

                    }

                }

            }
            catch
            {
                MyImg = null;
            }

            return MyImg;
        }

        /// <summary>
        /// Draws two antialiased diagonals with a 4-pixel pen, corner (1,1) to (14,14) and (1,14)
        /// to (14,1), which gives an X.
        /// </summary>
        public static Image getCross(Color color)
        {

            Bitmap MyImg = null;

            try
            {
                MyImg = new Bitmap(16, 16);

                using (Graphics graph = Graphics.FromImage(MyImg))
                {
                    graph.SmoothingMode = SmoothingMode.AntiAlias;
                    using (Pen pen = new Pen(color, 4f))
                    {
                        graph.DrawLine(pen, 1, 1, 14, 14);
                        graph.DrawLine(pen, 1, 14, 14, 1);
                    }

                }

            }
            catch
            {
                MyImg = null;
            }

            return MyImg;
        }

        /// <summary>
        /// Clear fills all 256 pixels with the color, including its alpha.
        /// </summary>
        public static Image getFullSquare(Color color)
        {

            Bitmap MyImg = null;

            try
            {
                MyImg = new Bitmap(16, 16);

                using (Graphics graph = Graphics.FromImage(MyImg))
                {
                    graph.Clear(color);
                }

            }
            catch
            {
                MyImg = null;
            }

            return MyImg;
        }

        /// <summary>
        /// Recolors every pixel to c and keeps each pixel's own alpha. c's alpha is ignored. This
        /// method has no try/catch, so failures reach the caller.
        /// </summary>
        public static Bitmap ChangeToColor(Bitmap bmp, Color c)
        {

            var result = new Bitmap(bmp.Width, bmp.Height);

            using (var g = Graphics.FromImage(result))
            {
                float r = c.R / 255f;
                float gg = c.G / 255f;
                float b = c.B / 255f;

                // The zero rows drop the source RGB, row four passes alpha through, and the last
                // row adds c. For example, c=(255,128,0) gives r=1, gg≈0.502, b=0, so every
                // visible pixel turns orange.
                ColorMatrix colorMatrix = new ColorMatrix(new[]{
                        new[] { 0f, 0, 0, 0, 0 },
                        new[] { 0f, 0, 0, 0, 0 },
                        new[] { 0f, 0, 0, 0, 0 },
                        new[] { 0f, 0, 0, 1f, 0 },
                        new[] { r, gg, b, 0, 1f }
                });

                using (ImageAttributes imageAttributes = new ImageAttributes())
                {
                    imageAttributes.SetColorMatrix(colorMatrix);

                    g.DrawImage(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height),
                                0, 0, bmp.Width, bmp.Height,
                                GraphicsUnit.Pixel, imageAttributes);
                }
            }

            return result;
        }


        /// <summary>
        /// Draws a 6-pixel-wide vertical bar 10 pixels in from the right edge, with 3 pixels free
        /// above and below. For example, a 100x22 item gives a bar at x 90..95, y 3..18. Zero-sized
        /// bounds make the Bitmap constructor throw, and the method returns null.
        /// </summary>
        public static Bitmap menuBackImage(ToolStripItem toolStripItem, Color color)
        {

            try
            {
                Bitmap menuBackImage = new Bitmap(toolStripItem.Bounds.Width, toolStripItem.Bounds.Height);
                using (Graphics graph = Graphics.FromImage(menuBackImage))
                {
                    using (Brush brush = new SolidBrush(color))
                    {
                        graph.FillRectangle(brush, menuBackImage.Width - 10, 3, 6, menuBackImage.Height - 6);

                    }
                }
                return menuBackImage;
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// Draws a 2-pixel line along the bottom edge, inset 15 pixels from each side. For example,
        /// a 100x22 item gives x 15..84, y 20..21.
        /// </summary>
        public static Bitmap menuBackLine(ToolStripItem toolStripItem, Color color)     //line
        {

            try
            {
                Bitmap menuBackImage = new Bitmap(toolStripItem.Bounds.Width, toolStripItem.Bounds.Height);
                using (Graphics graph = Graphics.FromImage(menuBackImage))
                {
                    using (Brush brush = new SolidBrush(color))
                    {
                        graph.FillRectangle(brush, 15, menuBackImage.Height -2, menuBackImage.Width - 30, 2);

                    }
                }
                return menuBackImage;
            }
            catch
            {
                return null;
            }

        }


    }
}
