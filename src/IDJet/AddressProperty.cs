/*
 * Font dialog for an address, exposing the inherited Target typed as AddrObj.
 */
namespace IDJet
{
	/// <summary>
	/// 住所のフォント設定
	/// </summary>
	public class AddressProperty : FontProperty
	{
		public AddrObj SelObj
		{
			get { return Target as AddrObj; }
			set { Target = value; }
		}

		public AddressProperty()
		{
			this.Text = "住所の設定";
		}
	}
}
