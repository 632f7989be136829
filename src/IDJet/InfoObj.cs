/*
 * Sender contact lines, drawn and saved exactly as TextBaseObj does.
 */
namespace IDJet
{
	/// <summary>
	/// 差出人の連絡先（TEL・FAX・携帯・E-mailの行）
	/// </summary>
	public class InfoObj : TextBaseObj
	{
		public InfoObj(string[] Prams) : base(Prams)
		{
		}
	}
}
