using System;

namespace golestan
{
	class Course
	{
		int id;
		string name;
		string noe;
		int vahed;
		int[] pishniyaz;

		/// <summary>
		/// A course of dars.bin; pishniyaz holds the two prerequisite ids, or is null for none.
		/// </summary>
		public Course(int a, string a1, string a2, int a3, int[] a4)
		{
			id=a;
			name=a1;
			noe=a2;
			vahed=a3;
			pishniyaz=a4;
		}
		public int ID
		{
			get{return id;}
		}
		public string NAME
		{
			get{return name;}
		}
		public string NOA
		{
			get{return noe;}
		}
		public int VAHED
		{
			get{return vahed;}
		}
		// Prerequisite i (0 or 1); 0 means none.
		public int this[int i]
		{
			get{return pishniyaz==null?0:pishniyaz[i];}
		}
	}
}
