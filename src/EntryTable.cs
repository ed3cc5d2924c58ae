/*
 * Holds a fixed lookup list that pairs each LetterCode member with a long Amount. The static
 * constructor builds it once, before the class is first used. The list is public and shared, so
 * any caller that edits it changes what every other caller sees.
 */
using System.Collections.Generic;

namespace App.Genetics
{
	public static class EntryTable
	{
		public static List<KeyedEntry> Entries;

		/// <summary>
		/// Fills Entries with 24 entries in Option1 to Option24 order, which is not sorted by
		/// Amount. For example, Option19 at 59128983 comes before Option20 at 63025520, so callers
		/// that index into the list get key order.
		/// </summary>
		static EntryTable()
		{
			List<KeyedEntry> list = new List<KeyedEntry>
			{
				new KeyedEntry { Key = LetterCode.Option1, Amount = 249250621L },
				new KeyedEntry { Key = LetterCode.Option2, Amount = 243199373L },
				new KeyedEntry { Key = LetterCode.Option3, Amount = 198022430L },
				new KeyedEntry { Key = LetterCode.Option4, Amount = 191154276L },
				new KeyedEntry { Key = LetterCode.Option5, Amount = 180915260L },
				new KeyedEntry { Key = LetterCode.Option6, Amount = 171115067L },
				new KeyedEntry { Key = LetterCode.Option7, Amount = 159138663L },
				new KeyedEntry { Key = LetterCode.Option8, Amount = 146364022L },
				new KeyedEntry { Key = LetterCode.Option9, Amount = 141213431L },
				new KeyedEntry { Key = LetterCode.Option10, Amount = 135534747L },
				new KeyedEntry { Key = LetterCode.Option11, Amount = 135006516L },
				new KeyedEntry { Key = LetterCode.Option12, Amount = 133851895L },
				new KeyedEntry { Key = LetterCode.Option13, Amount = 115169878L },
				new KeyedEntry { Key = LetterCode.Option14, Amount = 107349540L },
				new KeyedEntry { Key = LetterCode.Option15, Amount = 102531392L },
				new KeyedEntry { Key = LetterCode.Option16, Amount = 90354753L },
				new KeyedEntry { Key = LetterCode.Option17, Amount = 81195210L },
				new KeyedEntry { Key = LetterCode.Option18, Amount = 78077248L },
				new KeyedEntry { Key = LetterCode.Option19, Amount = 59128983L },
				new KeyedEntry { Key = LetterCode.Option20, Amount = 63025520L },
				new KeyedEntry { Key = LetterCode.Option21, Amount = 48129895L },
				new KeyedEntry { Key = LetterCode.Option22, Amount = 51304566L },
				new KeyedEntry { Key = LetterCode.Option23, Amount = 155270560L },
				new KeyedEntry { Key = LetterCode.Option24, Amount = 59373566L }
			};
			Entries = list;
		}
	}
}
