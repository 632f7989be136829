using System.Drawing;
using System.IO;

namespace IDJet
{
	/// <summary>
	/// 背景画像（〒枠・切手枠など）。Shown in the preview only. Record: "BackBmp,0,X,Y,W,H,ImageName",
	/// where ImageName is a resource of the program or else a file path.
	/// </summary>
	public class BackBmpObj : BaseObj
	{
		private string ImageName;
		private Image Image;

		public BackBmpObj(string[] Prams) : base(Prams)
		{
			ImageName = Prams[6];
			try
			{
				Image = CRM.Properties.Resources.ResourceManager.GetObject(ImageName) as Image;
				if (Image == null && File.Exists(ImageName))
				{
					Image = Image.FromFile(ImageName);
				}
			}
			catch
			{
				Image = null;	// 画像がなければ何も描かない
			}
		}

		public override string ParamGet()
		{
			return Head("BackBmp") + "," + ImageName;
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
