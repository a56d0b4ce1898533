/*
 * Holds a term's id and name, fixed at construction, as read-only properties.
 */
using System;

namespace golestan
{
	class Term
	{
		int id;
		string name;

		public Term(int a, string a1)
		{
			id=a;
			name=a1;
		}
		public int ID
		{
			get{return id;}
		}
		public string NAME
		{
			get{return name;}
		}
	}
}
