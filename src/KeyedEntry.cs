/*
 * Mutable pair of a LetterCode key and a long amount, with plain get and set properties.
 */
namespace App.Genetics
{
	public class KeyedEntry
	{
		private LetterCode key;

		private long amount;

		public LetterCode Key
		{
			get
			{
				return this.key;
			}
			set
			{
				this.key = value;
			}
		}

		public long Amount
		{
			get
			{
				return this.amount;
			}
			set
			{
				this.amount = value;
			}
		}
	}
}
