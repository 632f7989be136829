/*
 * Pairs a group name with the list of layout blocks kept under it; the list starts empty.
 */
using System.Collections.Generic;

namespace CRM
{
    //-----------------------------------------------------------------------
    //	グループに所属するブロック
    //-----------------------------------------------------------------------
    public class LayoutGroup
    {
        public string GroupName ="";
        public List<LayoutBlock> BlockList=new List<LayoutBlock>();
    }
}
