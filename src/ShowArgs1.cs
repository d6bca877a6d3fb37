/*
 * Validates one command-line image file, exiting 0 if it passes or with the code of the first
 * failed check.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

class ShowArgs1
{



    [STAThread]
    static void Main(string[] args)
   {

     try
     {
      if (args.Length != 1) Environment.Exit(255);

      if(!File.Exists(args[0])) Environment.Exit(1);

      FileInfo iFile = new FileInfo(args[0]);

      // The size limit is in bytes and is checked before any decoding.
      if(iFile.Length > 30720) Environment.Exit(2);

      Bitmap iBitmap = new Bitmap(args[0]);

      if(iBitmap.Width > 640 || iBitmap.Height > 480) Environment.Exit(3);

      // Only BMP, GIF and JPEG pass; a file that cannot be decoded throws earlier and exits with
      // 5.
      if(! (iBitmap.RawFormat.Equals(ImageFormat.Bmp) || iBitmap.RawFormat.Equals(ImageFormat.Gif) || iBitmap.RawFormat.Equals(ImageFormat.Jpeg))) Environment.Exit(4);

     }
     catch (Exception) { Environment.Exit(5); }


     Environment.Exit(0);
   }
}
