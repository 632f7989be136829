namespace IDJet
{
	/// <summary>
	/// 氏名のフォント設定
	/// </summary>
	public class TextProperty : FontProperty
	{
		/// <summary>
		/// Returns null when Target is not a NameObj.
		/// </summary>
		public NameObj SelObj
		{
			get { return Target as NameObj; }
			set { Target = value; }
		}

		public TextProperty()
		{
			this.Text = "氏名の設定";
		}
	}
}
