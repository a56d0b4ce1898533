/*
 * Holds six values fixed at construction and exposes each through a get-only property.
 */
using System;

namespace golestan
{
	class ostad
	{
		int id;
		string name;
		string family;
		string madrak;
		string mahaleakhz;
		int vahedmojaz;

		/// <summary>
		/// Parameters map by position: a to ID, a1 NAME, a2 FAMILI, a3 MADRAK, a4 MAHALAKHZ, a5
		/// VAHED.
		/// </summary>
		public ostad(int a, string a1, string a2, string a3, string a4, int a5)
		{
			id=a;
			name=a1;
			family=a2;
			madrak=a3;
			mahaleakhz=a4;
			vahedmojaz=a5;
		}
		public int ID
		{
			get{return id;}
		}
		public string NAME
		{
			get{return name;}
		}
		public string FAMILI
		{
			get{return family;}
		}
		public string MADRAK
		{
			get{return madrak;}
		}
		public string MAHALAKHZ
		{
			get{return mahaleakhz;}
		}
		public int VAHED
		{
			get{return vahedmojaz;}
		}
	}
}
