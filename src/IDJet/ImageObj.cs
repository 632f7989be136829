using System.Drawing;

namespace IDJet
{
	/// <summary>
	/// 貼り込んだ画像。It lives for the session only; the file is copied into memory so it is not
	/// kept locked.
	/// </summary>
	public class ImageObj : BaseObj
	{
		public Image Image;

		public ImageObj(string fileName)
		{
			using (Image src = Image.FromFile(fileName))
			{
				Image = new Bitmap(src);
			}
		}

		public override string ParamGet()
		{
			return Head("Image") + "," + DrawText;
		}

		public override void Draw(Graphics g, RectangleF dst, float scale)
		{
			if (Image != null)
			{
				g.DrawImage(Image, dst);
			}
		}
	}
}
