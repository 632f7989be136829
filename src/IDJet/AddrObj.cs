/*
 * Address text block; drawing and record format come wholly from TextBaseObj.
 */
namespace IDJet
{
	/// <summary>
	/// 住所（住所1と住所2を改行でつないだ文字列）
	/// </summary>
	public class AddrObj : TextBaseObj
	{
		public AddrObj(string[] Prams) : base(Prams)
		{
		}
	}
}
