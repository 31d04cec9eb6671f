/*
 * Holds no state; BreakIterator.GetText returns a new instance of it.
 */
using System;


namespace ICU4NET
{
public unsafe class CharacterIterator
{
		  public CharacterIterator () /* System.Void ICU4NET.CharacterIterator::.ctor() */
{
}


}
}
