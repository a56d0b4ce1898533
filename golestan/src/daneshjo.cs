/*
 * Reads a student's grade records and the course table from binary files to print transcripts,
 * compute unit-weighted averages, list failed courses, count probation terms and enroll the
 * student in offered courses. akhz supplies every grade record whose DANESH matches the student's
 * id, and dars reads one course from a fixed-width slot; every other method is built on these two.
 * The subclasses only set the pass mark, the probation average and the unit cap, so each rule
 * check uses the degree's values. Each call rereads the files, so nothing is cached between calls.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;

namespace golestan
{
	class daneshjo
	{
		int id;
		string name;
		string family;
		string fathername;
		string field;
		string maghta;
		int meli;
		int user;
		int pas;
		/// <summary>
		/// Width in bytes of one course slot in dars.bin: course d starts at (d-1)*96, so course 3
		/// starts at byte 192.
		/// </summary>
		const int darse1 = 96;
		// The degree's rules, set by karshenasi and karshenasiarshad: a grade below oftade fails,
		// a term whose average is below mashroti is a probation term, and a term takes at most
		// vahedmax units.
		protected double oftade;
		protected double mashroti;
		protected int vahedmax;

		public daneshjo(int a, string a1, string a2, string a3, string a4, string a5, int a6, int a7, int a8)
		{
			id=a;
			name=a1;
			family=a2;
			fathername=a3;
			field=a4;
			maghta=a5;
			meli=a6;
			user=a7;
			pas=a8;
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
		public string FATHERNAME
		{
			get{return fathername;}
		}
		public string FIELD
		{
			get{return this.field;}
		}
		public string MAGHTA
		{
			get{return maghta;}
		}
		public int MELI
		{
			get{return meli;}
		}
		public int USER
		{
			get{return user;}
		}
		public int PAS
		{
			get{return pas;}
		}
		/// <summary>
		/// The student's records of akhz.bin.
		/// </summary>
		ArrayList akhz()
		{
			ArrayList array=new ArrayList();
			// OpenOrCreate makes a missing grade file give an empty list instead of an exception;
			// records are read back to back until the stream ends, and only this student's are
			// kept.
			FileStream fs=new FileStream(@"f:\golestan\akhz.bin",FileMode.OpenOrCreate,FileAccess.Read);
			BinaryFormatter bc=new BinaryFormatter();
			while(fs.Position<fs.Length)
			{
				StudentGrade ak=(StudentGrade)bc.Deserialize(fs);
				if(ak.DANESH==id)
					array.Add(ak);
			}
			fs.Close();
			return array;
		}
		/// <summary>
		/// Course d, read from its slot in dars.bin.
		/// </summary>
		Course dars(int d)
		{
			FileStream fs=new FileStream(@"f:\golestan\dars.bin",FileMode.Open,FileAccess.Read);
			BinaryReader br=new BinaryReader(fs);
			fs.Position=(d-1)*darse1;
			// The slot holds an int, two strings, an int and two more ints, read in that stored
			// order.
			Course c=new Course(br.ReadInt32(),br.ReadString(),br.ReadString(),br.ReadInt32(),new int[]{br.ReadInt32(),br.ReadInt32()});
			br.Close();
			return c;
		}
		/// <summary>
		/// The average of term t weighted by units; t=0 takes every term, and no grade gives 0.
		/// </summary>
		public double moadel(int t)
		{
			double jam=0;
			int vahedha=0;
			foreach(StudentGrade ak in akhz())
				if(t==0||ak.TERM==t)
				{
					// Each grade is weighted by its course's units: grades of 15 in a 3-unit
					// course and 10 in a 2-unit course give (45+20)/5 = 13.
					int v=dars(ak.DARSE).VAHED;
					jam+=ak.NOMRE*v;
					vahedha+=v;
				}
			return vahedha==0?0:jam/vahedha;
		}
		public double moadelkoli()
		{
			return moadel(0);
		}
		void satr(StudentGrade ak)
		{
			Course c=dars(ak.DARSE);
			Console.WriteLine("term:{0}\tdars:{1}\tvahed:{2}\tnomre:{3}",ak.TERM,c.NAME,c.VAHED,ak.NOMRE);
		}
		public void karnamekoli()
		{
			Console.WriteLine("daneshjo:{0} {1}",name,family);
			foreach(StudentGrade ak in akhz())
				satr(ak);
			Console.WriteLine("moadel kol:{0}",moadelkoli());
		}
		public void karnametermi(int t)
		{
			foreach(StudentGrade ak in akhz())
				if(ak.TERM==t)
					satr(ak);
			Console.WriteLine("moadel term:{0}",moadel(t));
		}
		public void printlist(int t)
		{
			new karshenas(0,0).printlist(t);
		}
		public void doroseoftade()
		{
			foreach(StudentGrade ak in akhz())
				if(ak.NOMRE<oftade)
					satr(ak);
		}
		/// <summary>
		/// Counts the terms of the student's grades whose average is below mashroti.
		/// </summary>
		public int tmashrot()
		{
			ArrayList termha=new ArrayList();
			int n=0;
			// A term is averaged only the first time it appears, so a term with several grades
			// counts once; Contains compares the boxed term numbers by value.
			foreach(StudentGrade ak in akhz())
				if(!termha.Contains(ak.TERM))
				{
					termha.Add(ak.TERM);
					if(moadel(ak.TERM)<mashroti)
						n++;
				}
			return n;
		}
		/// <summary>
		/// Course selection for term t: a course is taken when it is offered in t with a place left,
		/// its prerequisites are passed and the term stays within vahedmax units.
		/// </summary>
		public void avahed(int t)
		{
			string ans="y";
			while(ans=="y")
			{
				Console.WriteLine("please enter number of darse:");
				int d=int.Parse(Console.ReadLine());
				FileStream fs=new FileStream(@"f:\golestan\araye.bin",FileMode.Open,FileAccess.ReadWrite);
				BinaryFormatter bc=new BinaryFormatter();
				araye ar=null;
				// jay keeps the start offset of the matching record so it can be rewritten in
				// place; the scan stops at the first record for term t and course d.
				long jay=0;
				while(ar==null&&fs.Position<fs.Length)
				{
					jay=fs.Position;
					araye a=(araye)bc.Deserialize(fs);
					if(a.TERM==t&&a.DARSE==d)
						ar=a;
				}
				if(ar==null)
					Console.WriteLine("in dars dar in term araye nashode");
				else if(ar.CAPACITY<1)
					Console.WriteLine("zarfiyate in dars por shode");
				else
				{
					Course c=dars(d);
					// The count starts with the new course's units and adds every unit already
					// taken in term t: 17 taken plus a 3-unit course gives 20, allowed under a cap
					// of 20 but refused under a cap of 14.
					int vahedha=c.VAHED;
					// A prerequisite slot of 0 counts as already met; otherwise a grade of at
					// least oftade in that course, from any term, meets it.
					bool p1=c[0]==0;
					bool p2=c[1]==0;
					foreach(StudentGrade ak in akhz())
					{
						if(ak.TERM==t)
							vahedha+=dars(ak.DARSE).VAHED;
						if(ak.NOMRE>=oftade&&ak.DARSE==c[0])
							p1=true;
						if(ak.NOMRE>=oftade&&ak.DARSE==c[1])
							p2=true;
					}
					if(!p1||!p2)
						Console.WriteLine("pishniyaze in dars pas nashode");
					else if(vahedha>vahedmax)
						Console.WriteLine("bish az {0} vahed nemitavan gereft",vahedmax);
					else
					{
						// The offering keeps its place: a record of the same class has the same size.
						ar.CAPACITY--;
						fs.Position=jay;
						bc.Serialize(fs,ar);
						FileStream fs1=new FileStream(@"f:\golestan\akhz.bin",FileMode.Append,FileAccess.Write);
						// The new grade record carries grade 0 and is appended, so earlier records
						// keep their offsets.
						bc.Serialize(fs1,new StudentGrade(id,d,t,0));
						fs1.Close();
						Console.WriteLine("darse {0} akhz shod",c.NAME);
					}
				}
				fs.Close();
				Console.WriteLine("do you want continue:");
				ans=Console.ReadLine();
			}
		}
	}
	class karshenasi : daneshjo
	{
		public karshenasi(int a, string a1, string a2, string a3, string a4, string a5, int a6, int a7, int a8) : base(a,a1,a2,a3,a4,a5,a6,a7,a8)
		{
			// Set here because the base class leaves these fields at 0, where no grade of 0 or
			// more fails and no term is on probation.
			oftade=10;
			mashroti=12;
			vahedmax=20;
		}
	}
	class karshenasiarshad : daneshjo
	{
		public karshenasiarshad(int a, string a1, string a2, string a3, string a4, string a5, int a6, int a7, int a8) : base(a,a1,a2,a3,a4,a5,a6,a7,a8)
		{
			// Stricter than karshenasi: a higher pass mark and probation average, and a 14-unit
			// cap per term.
			oftade=12;
			mashroti=14;
			vahedmax=14;
		}
	}
}
