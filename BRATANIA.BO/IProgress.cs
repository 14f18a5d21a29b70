/*
 * Progress reporting contract made of a caption, a maximum count and a Step call that advances the
 * progress.
 */
using System;

namespace BRATANIA.BO
{
	public interface IProgress
	{
		String Info { get; set; }
		int Max { get; set; }
		void Step();
	}
}
