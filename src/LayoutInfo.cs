using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CRM
{
	/// <summary>
	/// 宛名レイアウトのデータベース。The shipped layouts (AtenaLayout.txt, embedded in the program)
	/// are overlaid with the blocks the user has saved in ApplicationData\SampleWorks\CRM\AtenaLayout.txt.
	/// Both are UTF-8 text: "Group=", "Block=" and "Description=" lines open a group or block, ";"
	/// starts a comment, and every other non-empty line is one record of the current block.
	/// </summary>
	public class LayoutInfo
	{
		public List<LayoutGroup> GroupList = new List<LayoutGroup>();

		private static string UserFile
		{
			get { return TextSerialize.DataFolder + Path.DirectorySeparatorChar + "AtenaLayout.txt"; }
		}

		private static List<LayoutGroup> ReadUser()
		{
			return File.Exists(UserFile) ? Read(File.ReadAllText(UserFile, Encoding.UTF8)) : new List<LayoutGroup>();
		}

		/// <summary>
		/// Reads the shipped layouts and the user's; on any failure the list is left empty.
		/// </summary>
		public void Load()
		{
			try
			{
				GroupList = ReadDefault();
				foreach (LayoutGroup group in ReadUser())
				{
					foreach (LayoutBlock block in group.BlockList)
					{
						Put(GroupList, group.GroupName, block);
					}
				}
			}
			catch
			{
				GroupList = new List<LayoutGroup>();
			}
		}

		public LayoutBlock FindBlock(string groupName, string blockName)
		{
			return Find(GroupList, groupName, blockName);
		}

		/// <summary>
		/// The shipped block, whatever the user has saved; null if there is none.
		/// </summary>
		public LayoutBlock GetDefaultBlockData(string groupName, string blockName)
		{
			return Find(ReadDefault(), groupName, blockName);
		}

		/// <summary>
		/// Stores the block in the user's layouts, replacing one of the same group and name.
		/// </summary>
		public void Save(string groupName, LayoutBlock block)
		{
			List<LayoutGroup> user = ReadUser();
			Put(user, groupName, block);

			StringBuilder sb = new StringBuilder();
			foreach (LayoutGroup group in user)
			{
				sb.AppendLine("Group=" + group.GroupName);
				foreach (LayoutBlock b in group.BlockList)
				{
					sb.AppendLine("Block=" + b.BlockName);
					sb.AppendLine("Description=" + b.Description);
					foreach (string s in b.DataList)
					{
						sb.AppendLine(s);
					}
				}
			}
			Directory.CreateDirectory(Path.GetDirectoryName(UserFile));
			File.WriteAllText(UserFile, sb.ToString(), Encoding.UTF8);
		}

		private static List<LayoutGroup> ReadDefault()
		{
			using (StreamReader sr = new StreamReader(typeof(LayoutInfo).Assembly.GetManifestResourceStream("AtenaLayout.txt"), Encoding.UTF8))
			{
				return Read(sr.ReadToEnd());
			}
		}

		private static List<LayoutGroup> Read(string text)
		{
			List<LayoutGroup> list = new List<LayoutGroup>();
			LayoutGroup group = null;
			LayoutBlock block = null;
			foreach (string line in text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
			{
				if (line.StartsWith(";"))
				{
					continue;
				}
				else if (line.StartsWith("Group="))
				{
					group = new LayoutGroup();
					group.GroupName = line.Substring(6);
					list.Add(group);
				}
				else if (line.StartsWith("Block="))
				{
					block = new LayoutBlock();
					block.GroupName = group.GroupName;
					block.BlockName = line.Substring(6);
					group.BlockList.Add(block);
				}
				else if (line.StartsWith("Description="))
				{
					block.Description = line.Substring(12);
				}
				else
				{
					block.DataList.Add(line);
				}
			}
			return list;
		}

		private static LayoutBlock Find(List<LayoutGroup> list, string groupName, string blockName)
		{
			LayoutGroup group = list.Find(g => g.GroupName == groupName);
			return group == null ? null : group.BlockList.Find(b => b.BlockName == blockName);
		}

		private static void Put(List<LayoutGroup> list, string groupName, LayoutBlock block)
		{
			LayoutGroup group = list.Find(g => g.GroupName == groupName);
			if (group == null)
			{
				group = new LayoutGroup();
				group.GroupName = groupName;
				list.Add(group);
			}
			int i = group.BlockList.FindIndex(b => b.BlockName == block.BlockName);
			if (i < 0)
				group.BlockList.Add(block);
			else
				group.BlockList[i] = block;
		}
	}
}
