/*
 * Wraps a native ICU word-break iterator. CreateWordInstance builds the object through the private
 * constructor, which sets both native pointers to null, and then stores the pointer the native
 * factory returns for the locale. Dispose and the finalizer both reach CleanUp through
 * Dispose(bool), which deletes the iterator and the buffered text.
 */
using System;


using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace ICU4NET
{
public unsafe partial class BreakIterator : IDisposable
{
      /// <summary>
      /// Null until CreateWordInstance sets it, and null again after CleanUp.
      /// </summary>
      internal unsafe icu_68.BreakIterator* m_native;
      /// <summary>
      /// Only the constructor and CleanUp assign it; CleanUp deletes it along with the iterator.
      /// </summary>
      internal unsafe icu_68.UnicodeString* m_bufferedText;

      // Factory
      public static  ICU4NET.BreakIterator CreateWordInstance (ICU4NET.Locale where) /* ICU4NET.BreakIterator ICU4NET.BreakIterator::CreateWordInstance(ICU4NET.Locale where) */
{
      ICU4NET.BreakIterator managed_retval = new ICU4NET.BreakIterator();
      // The locale's native pointer goes straight to the native factory, so where must already
      // hold one.
      managed_retval.m_native = NativeMethods.BreakIteratorCreateWordInstance(where.m_native);
      return managed_retval;
}

      // Operators
      [return: MarshalAs(UnmanagedType.U1)]
      public  System.Boolean IsEqual (ICU4NET.BreakIterator that) /* System.Boolean ICU4NET.BreakIterator::IsEqual(ICU4NET.BreakIterator that) */
{
      return true;
}

      public  ICU4NET.BreakIterator Clone () /* ICU4NET.BreakIterator ICU4NET.BreakIterator::Clone() */
{
      return new BreakIterator();
}

      // Abstract method stubs
      public  ICU4NET.CharacterIterator GetText () /* ICU4NET.CharacterIterator ICU4NET.BreakIterator::GetText() */
{
      return new CharacterIterator();
}
      public  void AdoptText (ICU4NET.CharacterIterator characterIterator) /* System.Void ICU4NET.BreakIterator::AdoptText(ICU4NET.CharacterIterator characterIterator) */
{
}


			/// <summary>
			/// Matches ICU's BreakIterator::DONE value of -1.
			/// </summary>
			public static int DONE = -1;
      private  void _BreakIterator_UnmanagedDestructor () /* System.Void ICU4NET.BreakIterator::_BreakIterator_UnmanagedDestructor() */
{
					CleanUp();
}


      private  void _BreakIterator_Finalizer () /* System.Void ICU4NET.BreakIterator::_BreakIterator_Finalizer() */
{
					CleanUp();
}


      /// <summary>
      /// Releases both native objects and sets their pointers back to null, so a second call does nothing.
      /// </summary>
      private  void CleanUp ()
{
      NativeMethods.BreakIteratorDelete(m_native);
      m_native = null;
      NativeMethods.UnicodeStringDelete(m_bufferedText);
      m_bufferedText = null;
}


      private  BreakIterator () /* System.Void ICU4NET.BreakIterator::.ctor() */
{
m_native = default(icu_68.BreakIterator*);
m_bufferedText = default(icu_68.UnicodeString*);
}


      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] System.Boolean Disposing) /* System.Void ICU4NET.BreakIterator::Dispose(System.Boolean Disposing) */
{
			// Both branches release the native objects, so a call from the finalizer frees them
			// just as an explicit Dispose does.
			if (Disposing) 
			{
				_BreakIterator_UnmanagedDestructor();
			} 
			else 
			{
				_BreakIterator_UnmanagedDestructor();
			}
}


      public  void Dispose () /* System.Void ICU4NET.BreakIterator::Dispose() */
{
      Dispose(true);
      // Runs after cleanup so that the finalizer does not call Dispose(false) again later.
      GC.SuppressFinalize(this);
}


      ~BreakIterator ()
{
      Dispose(false);
}

              
}
}
