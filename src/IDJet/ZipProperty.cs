namespace IDJet
{
	/// <summary>
	/// 郵便番号のフォント設定
	/// </summary>
	public class ZipProperty : FontProperty
	{
		/// <summary>
		/// Returns null when Target is not a ZipObj.
		/// </summary>
		public ZipObj SelObj
		{
			get { return Target as ZipObj; }
			set { Target = value; }
		}

		public ZipProperty()
		{
			this.Text = "郵便番号の設定";
			this.groupBox_size.Visible = false;
			// The height is cut to the size group's top, 88, which still holds the OK and Cancel
			// buttons.
			this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.groupBox_size.Top);
		}
	}
}
