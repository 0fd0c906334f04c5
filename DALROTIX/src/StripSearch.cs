/*
 * Keeps a static, process-wide set of text substitutions keyed by KeyValue and runs them in
 * sequence over a string, forward with ReplaceAll and back with ReverseAll. The static constructor
 * starts the set empty, and AddSearch registers subclasses. Setting Suspend makes both passes
 * return the input unchanged.
 */
using System;
using System.Collections.Generic;

namespace DALROTIX
{
    public abstract class StripSearch
	{
		static StripSearch() 
        {
            ClearSearch();
		}

        public static bool Suspend { get; set; }

		public static void AddSearch(StripSearch addMe)
		{
			// A second search with an existing key is ignored, so the first registration for a key
			// stays in effect.
			if (!_strippers.ContainsKey(addMe.KeyValue()))
			{
				_strippers.Add(addMe.KeyValue(), addMe);
			}	
		}

        public static void ClearSearch()
		{
			_strippers = new SortedList<string, StripSearch>();
		    // Clearing also resets Suspend, so a suspended state does not survive a reset.
		    Suspend = false;
		}

		public static string ReplaceAll(string source)
		{
		    string retValue = source;
			if (_strippers.Count < 1 || Suspend) return retValue;
			// Substitutions run in the sorted order of their keys, not in registration order, and
			// each one receives the previous one's output; ReverseAll uses this same order rather
			// than the opposite one.
			foreach (KeyValuePair<string, StripSearch> stripper in _strippers)
			{
				retValue = stripper.Value.Replace(retValue);
			}
			return retValue;
		}

		public static string ReverseAll(string source)
		{
		    string retValue=source;
			if (_strippers.Count < 1 || Suspend) return retValue;
			foreach (KeyValuePair<string, StripSearch> stripper in _strippers)
			{
				retValue = stripper.Value.Reverse(retValue);
			}
			return retValue;
		}

        public abstract string KeyValue();
		public abstract string Replace(string source);
		public abstract string Reverse(string source);

        private static SortedList<string, StripSearch> _strippers;
	}//end StripSearch

    public class StripSearchTrademark : StripSearch
	{
		public  override string Replace (string source)
		{
		    string retValue=source;
		    // A null source makes String.Replace throw; the exception is swallowed and null is
		    // returned.
		    try
		    {
		        retValue=retValue.Replace("&#153;","™");
		    }
		    catch (Exception)
		    {
		    }
		    return retValue;
        }

		public override string KeyValue()
		{
			return "trademark";
		}

		public override string Reverse (string source)
		{
			// Unlike Replace, a null source here throws instead of being returned.
			return source.Replace("™","&#8482;");
		}
	}//end StripSearchTrademark

}
