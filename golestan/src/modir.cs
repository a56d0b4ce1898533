/*
 * Drives administration from the console over the same fixed-path files under f:\golestan. It
 * fills or clears the fixed-width daneshjo.bin, ostad.bin and term.bin slots and writes karshenas
 * accounts into karshenas.bin with BinaryFormatter. Its reports join the BinaryFormatter streams
 * araye.bin and akhz.bin with the slot files. A slot for id x starts at (x-1) times a width
 * constant, and each khali method must create its file before the matching t method opens it with
 * FileMode.Open. The ranking reports build strings that begin with a zero-padded number, sort them
 * with ArrayList.Sort, and print only the text after the first '/'.
 */
using System;

namespace golestan
{
	[Serializable()]
	class modir
	{
		/// <summary>
		/// The credentials are set in the initializers and exposed only through getters, so nothing
		/// in this class changes them at run time.
		/// </summary>
		int user = 18097;
		int pas = 8617083;
		const int term1 = 44;
		const int ostad1 = 168;
		internal const int danesh = 216;
		const int darse1 = 96;
		
		
		/// <summary>
		/// Prompts num times for student fields and writes each at slot (id-1)*216; for id 5 this
		/// is byte 864. The order ID, NAME, FAMILI, FATHERNAME, FIELD, MAGHTA, MELI, USER, PAS is
		/// the order every daneshjo.bin reader here uses, so the writer and the readers must change
		/// together.
		/// </summary>
		public void tdanesh(int num)
		{
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\daneshjo.bin",System.IO.FileMode.Open,System.IO.FileAccess.Write);
			System.IO.BinaryWriter bw=new System.IO.BinaryWriter(fs);
			for (int t=0;t<num;t++)
			{
				Console.WriteLine("please enter id:");
				int x=int.Parse(Console.ReadLine());
				Console.WriteLine("please enter name:");
				string n=Console.ReadLine();
				Console.WriteLine("please enter family:");
				string f=Console.ReadLine();
				Console.WriteLine("please enter fathername:");
				string ff=Console.ReadLine();
				Console.WriteLine("please enter feild:");
				string l=Console.ReadLine();
				Console.WriteLine("please enter maghta:");
				string m=Console.ReadLine();
				Console.WriteLine("please enter melinumber:");
				int mi=int.Parse(Console.ReadLine());
				Console.WriteLine("please enter username:");
				int u=int.Parse(Console.ReadLine());
				Console.WriteLine("please enter pasword:");
				int p=int.Parse(Console.ReadLine());
				daneshjo st=new daneshjo(x,n,f,ff,l,m,mi,u,p);
				fs.Position=(x-1)*danesh;
				bw.Write(st.ID);
				bw.Write(st.NAME);
				bw.Write(st.FAMILI);
				bw.Write(st.FATHERNAME);
				bw.Write(st.FIELD);
				bw.Write(st.MAGHTA);
				bw.Write(st.MELI);
				bw.Write(st.USER);
				bw.Write(st.PAS);
			}
			fs.Close();
			bw.Close();
		}
		
		public int USER
		{
			get{return user;}
		}
		
		public int Password
		{
			get{return pas;}
		}
		/// <summary>
		/// Writes each teacher at slot (id-1)*168 with ID first and NAME second. Readers that seek
		/// to +4 in a slot therefore get the name directly.
		/// </summary>
		public void tostad(int num)
		{
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\ostad.bin",System.IO.FileMode.Open,System.IO.FileAccess.Write);
			System.IO.BinaryWriter bw=new System.IO.BinaryWriter(fs);
			for (int t=0;t<num;t++)
			{
				Console.WriteLine("please enter id:");
			int x=int.Parse(Console.ReadLine());
			Console.WriteLine("please enter name:");
			string n=Console.ReadLine();
			Console.WriteLine("please enter family:");
			string f=Console.ReadLine();
			Console.WriteLine("please enter madrak:");
			string m=Console.ReadLine();
			Console.WriteLine("please enter mahaleakhz:");
			string akhz=Console.ReadLine();
			Console.WriteLine("please enter vahedmojaz:");
			int v=int.Parse(Console.ReadLine());
			ostad o=new ostad(x,n,f,m,akhz,v);
			fs.Position=(x-1)*ostad1;
			bw.Write(o.ID);
			bw.Write(o.NAME);
			bw.Write(o.FAMILI);
			bw.Write(o.MADRAK);
			bw.Write(o.MAHALAKHZ);
			bw.Write(o.VAHED);
				
			}
			fs.Close();
			bw.Close();
		}
		/// <summary>
		/// Writes each term's ID and NAME at slot (id-1)*44. printlist compares the stored ID with
		/// the term asked for.
		/// </summary>
		public void tterm(int num)
		{
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\term.bin",System.IO.FileMode.Open,System.IO.FileAccess.Write);
			System.IO.BinaryWriter bw=new System.IO.BinaryWriter(fs);
			for (int t=0;t<num;t++)
			{	Console.WriteLine("please enter id term:");
			int x=int.Parse(Console.ReadLine());
			Console.WriteLine("please enter name term:");
			string n=Console.ReadLine();
			Term tr=new Term(x,n);
			fs.Position=(x-1)*term1;
			bw.Write(tr.ID);
			bw.Write(tr.NAME);
			}
			fs.Close();
			bw.Close();
		}
		/// <summary>
		/// OpenOrCreate does not truncate, and writing starts at position 0. New accounts therefore
		/// overwrite an existing file from its start instead of being added after its records.
		/// </summary>
		public void tkarshenas(int num)
		{
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\karshenas.bin",System.IO.FileMode.OpenOrCreate,System.IO.FileAccess.Write);
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bw=new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			for (int t=0;t<num;t++)
			{	Console.WriteLine("please enter username:");
			int x=int.Parse(Console.ReadLine());
			Console.WriteLine("please enter pasword:");
			int n=int.Parse(Console.ReadLine());
			karshenas k=new karshenas(x,n);
			bw.Serialize(fs,k);
			}
			fs.Close();
		}
		/// <summary>
		/// Truncates term.bin and writes num empty terms with id 0, so printlist reports a term
		/// that was never entered as missing.
		/// </summary>
		public void khaliterm(int num)
		{
			Term te=new Term(0,"");
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\term.bin",System.IO.FileMode.Create,System.IO.FileAccess.Write);
			System.IO.BinaryWriter bw=new System.IO.BinaryWriter(fs);
			for(int i=0;i<num;i++){
				fs.Position=i*term1;
				bw.Write(te.ID);
				bw.Write(te.NAME);
			}
			fs.Close();
			bw.Close();
		}
		/// <summary>
		/// Truncates daneshjo.bin and writes num empty students. The file then ends right after
		/// slot num's own bytes, which is where the PeekChar loops stop.
		/// </summary>
		public void khalidanesh(int num)
		{
			
			daneshjo te=new daneshjo(0,"","","","","",0,0,0);
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\daneshjo.bin",System.IO.FileMode.Create,System.IO.FileAccess.Write);
			System.IO.BinaryWriter bw=new System.IO.BinaryWriter(fs);
			for(int i=0;i<num;i++){
				fs.Position=i*danesh;
				bw.Write(te.ID);
				bw.Write(te.NAME);
				bw.Write(te.FAMILI);
				bw.Write(te.FATHERNAME);
				bw.Write(te.FIELD);
				bw.Write(te.MAGHTA);
				bw.Write(te.MELI);
				bw.Write(te.USER);
				bw.Write(te.PAS);
			}
			fs.Close();
			bw.Close();
		}
		/// <summary>
		/// Truncates ostad.bin and writes num empty teachers, one every 168 bytes.
		/// </summary>
		public void khaliostad(int num)
		{
			
			ostad te=new ostad(0,"","","","",0);
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\ostad.bin",System.IO.FileMode.Create,System.IO.FileAccess.Write);
			System.IO.BinaryWriter bw=new System.IO.BinaryWriter(fs);
			for(int i=0;i<num;i++){
				fs.Position=i*ostad1;
				bw.Write(te.ID);
				bw.Write(te.NAME);
				bw.Write(te.FAMILI);
				bw.Write(te.MADRAK);
				bw.Write(te.MAHALAKHZ);
				bw.Write(te.VAHED);
				
			}
			
			fs.Close();
			bw.Close();
		}
		/// <summary>
		/// Prints the course name, teacher name and registered count of every offering in term num.
		/// It reads term.bin first, and opens the other three files only when the stored term id
		/// equals num.
		/// </summary>
		public void printlist(int num)
		{
			System.IO.FileStream fs1=new System.IO.FileStream("f:\\golestan\\term.bin",System.IO.FileMode.Open,System.IO.FileAccess.Read);
			System.IO.BinaryReader br1=new System.IO.BinaryReader(fs1);
			// For num 3 the term slot starts at byte 88.
			fs1.Position=term1*(num-1);
			int tnum=br1.ReadInt32();
			fs1.Close();
			br1.Close();
			if (num==tnum){
				int oshomare;
				int darsnomre;
				System.IO.FileStream fs2=new System.IO.FileStream("f:\\golestan\\araye.bin",System.IO.FileMode.Open,System.IO.FileAccess.Read);
				System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bc=new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
				System.IO.FileStream fs3=new System.IO.FileStream("f:\\golestan\\ostad.bin",System.IO.FileMode.Open,System.IO.FileAccess.Read);
				System.IO.BinaryReader brr=new System.IO.BinaryReader(fs3);
				System.IO.FileStream fs4=new System.IO.FileStream("f:\\golestan\\dars.bin",System.IO.FileMode.Open,System.IO.FileAccess.Read);
				System.IO.BinaryReader brr1=new System.IO.BinaryReader(fs4);
				while(fs2.Position<fs2.Length)
				{
					araye a=(araye)bc.Deserialize(fs2);
					if(a.TERM==num){
					darsnomre=a.DARSE;
					// Skips the 4-byte course ID so the name is read; for course 2 this is 96+4 =
					// 100.
					fs4.Position=darse1*(darsnomre-1)+4;
					oshomare=a.OSTAD;
					fs3.Position=ostad1*(oshomare-1)+4;
					// The registered count is the places in all (CAPACITY1) less the places left (CAPACITY).
					Console.WriteLine("dars:{0}\tostad:{1}\tdaneshjoyane sabt shode:{2}",brr1.ReadString(),brr.ReadString(),a.CAPACITY1-a.CAPACITY);
					
				}
				}
				fs2.Close();
				fs3.Close();
				brr.Close();
				fs4.Close();
				brr1.Close();
			}
			else
			{
				Console.WriteLine("chenin termi vojod nadaarad");
			}
		}
		/// <summary>
		/// Rebuilds student t from slot (t-1)*216 and calls its karnamekoli.
		/// </summary>
		public void moshahedekarname(int t)
		{
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\daneshjo.bin",System.IO.FileMode.Open,System.IO.FileAccess.Read);
			System.IO.BinaryReader br=new System.IO.BinaryReader(fs);
			fs.Position=danesh*(t-1);
			daneshjo d=new daneshjo(br.ReadInt32(),br.ReadString(),br.ReadString(),br.ReadString(),br.ReadString(),br.ReadString(),br.ReadInt32(),br.ReadInt32(),br.ReadInt32());
			d.karnamekoli();
			fs.Close();
			br.Close();
		}
		/// <summary>
		/// Reads teacher t's name and family once, skipping the ID. It then scans all of araye.bin
		/// and prints the term and course of every offering whose OSTAD is t.
		/// </summary>
		public void sabegheyeostad(int t)
		{
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\araye.bin",System.IO.FileMode.Open,System.IO.FileAccess.Read);
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bc=new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			System.IO.FileStream fs1=new System.IO.FileStream("f:\\golestan\\ostad.bin",System.IO.FileMode.OpenOrCreate,System.IO.FileAccess.Read);
			System.IO.BinaryReader br=new System.IO.BinaryReader(fs1);
			fs1.Position=ostad1*(t-1);
			br.ReadInt32();
			string n=br.ReadString();
			string f=br.ReadString();
			while(fs.Position<fs.Length)
			{
				araye a=(araye)bc.Deserialize(fs);
				if(a.OSTAD==t)
				{
					Console.WriteLine("aghaye:{0}{1}terme:{2}darse:{3}",n,f,a.TERM,a.DARSE);
				}
			}
			fs.Close();
			fs1.Close();
			br.Close();
		}
		/// <summary>
		/// Collects "name family field" for each akhz.bin record of course t and prints the lines
		/// sorted as text. A student with several records for the course appears once per record.
		/// </summary>
		public void ListStudentsInCourse(int t)
		{
			System.Collections.ArrayList array=new System.Collections.ArrayList();
			StudentGrade ak;
			string s;
			System.IO.FileStream fs1=new System.IO.FileStream("f:\\golestan\\akhz.bin",System.IO.FileMode.OpenOrCreate,System.IO.FileAccess.Read);
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bc=new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\daneshjo.bin",System.IO.FileMode.Open,System.IO.FileAccess.Read);
			System.IO.BinaryReader br=new System.IO.BinaryReader(fs);
			
			while(fs1.Position<fs1.Length)
			{
				ak=(StudentGrade)bc.Deserialize(fs1);
				if(ak.DARSE==t)
				{
					// Seeks to the student's slot; for student 4 this is 3*216 = 648.
					fs.Position=danesh*(ak.DANESH-1);
					br.ReadInt32();
					string name=br.ReadString();
					string familii=br.ReadString();
					// Discards FATHERNAME so the next read returns FIELD.
					br.ReadString();
					string field=br.ReadString();
					s=name+' '+familii+' '+field;
					
					array.Add(s);
				}
			}
			fs1.Close();
			fs.Close();
			br.Close();
			// Sorts the whole line, so the order follows name first, then family, then field.
			array.Sort();
				
				for(int i=0;i<array.Count;i++)
				{
					Console.WriteLine(array[i]);
				}
		}
		/// <summary>
		/// Lists the students of course t ordered by their grade.
		/// </summary>
		public void listsortnomre(int t)
		{
			System.Collections.ArrayList array=new System.Collections.ArrayList();
			StudentGrade ak;
			string s;
			System.IO.FileStream fs1=new System.IO.FileStream("f:\\golestan\\akhz.bin",System.IO.FileMode.OpenOrCreate,System.IO.FileAccess.Read);
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bc=new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\daneshjo.bin",System.IO.FileMode.Open,System.IO.FileAccess.Read);
			System.IO.BinaryReader br=new System.IO.BinaryReader(fs);
			
			while(fs1.Position<fs1.Length)
			{
				ak=(StudentGrade)bc.Deserialize(fs1);
				if(ak.DARSE==t)
				{
					fs.Position=danesh*(ak.DANESH-1);
					br.ReadInt32();
					string name=br.ReadString();
					string familii=br.ReadString();
					br.ReadString();
					string field=br.ReadString();
					// The '0' prefix makes a grade below 10 compare correctly as text: 9.5 becomes
					// "09.5", which sorts before "12". The list comes out in ascending grade
					// order, and " /" marks where the sort key ends.
					s=(ak.NOMRE<10?"0":"")+ak.NOMRE.ToString()+" /"+name+' '+familii+' '+field;
					
					array.Add(s);
				}
			}
			fs1.Close();
			fs.Close();
			br.Close();
			array.Sort();
				
				for(int i=0;i<array.Count;i++)
				{
					// The key before the first '/' holds only the formatted grade. Printing from
					// just after it shows the student text without the grade.
					Console.WriteLine(array[i].ToString().Substring(array[i].ToString().IndexOf('/')+1));
				}
		}
		
		/// <summary>
		/// Reads every student slot and prints the students ordered by their average for
		/// term t.
		/// </summary>
		public void sortmoadelterm(int t)
		{
		
			daneshjo d;
			string s;
			System.Collections.ArrayList array=new System.Collections.ArrayList();
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\daneshjo.bin",System.IO.FileMode.Open,System.IO.FileAccess.Read);
			System.IO.BinaryReader br=new System.IO.BinaryReader(fs);
			
			// Each slot is read at its place until PeekChar reports the end of the stream.
			for(int i=0;br.PeekChar()!=-1;i++)
			{
				fs.Position=danesh*i;
				int x=br.ReadInt32();
				string n=br.ReadString();
				string f=br.ReadString();
				string ff=br.ReadString();
				string l=br.ReadString();
				string m=br.ReadString();
				int mi=br.ReadInt32();
				int u=br.ReadInt32();
				int p=br.ReadInt32();
				d=new daneshjo(x,n,f,ff,l,m,mi,u,p);
			// A char plus a string concatenates, so an average of 8.25 gives "08.25". Slots that
			// are empty are ranked too.
			if(d.moadel(t)<10)s='0'+d.moadel(t).ToString();
			else s=d.moadel(t).ToString();
				// The line becomes "08.25 /name family", so sorting ranks students by average in
				// ascending order.
				s+=" /"+n+" "+f;
				array.Add(s);
			}
			fs.Close();
			br.Close();
			array.Sort();
				
				for(int i=0;i<array.Count;i++)
				{
					Console.WriteLine(array[i].ToString().Substring(array[i].ToString().IndexOf('/')+1));
				}
		}
		/// <summary>
		/// Ranks every student slot by moadelkoli in ascending order, using the same zero-padded
		/// key and '/' separator as sortmoadelterm.
		/// </summary>
		public void studentsortmoadelkol()
		{
		
			daneshjo d;
			string s;
			System.Collections.ArrayList array=new System.Collections.ArrayList();
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\daneshjo.bin",System.IO.FileMode.Open,System.IO.FileAccess.Read);
			System.IO.BinaryReader br=new System.IO.BinaryReader(fs);
			
			for(int i=0;br.PeekChar()!=-1;i++)
			{
				fs.Position=danesh*i;
				int x=br.ReadInt32();
				string n=br.ReadString();
				string f=br.ReadString();
				string ff=br.ReadString();
				string l=br.ReadString();
				string m=br.ReadString();
				int mi=br.ReadInt32();
				int u=br.ReadInt32();
				int p=br.ReadInt32();
				d=new daneshjo(x,n,f,ff,l,m,mi,u,p);
			if(d.moadelkoli()<10)s='0'+d.moadelkoli().ToString();
			else s=d.moadelkoli().ToString();
				s+=" /"+n+" "+f;
				array.Add(s);
			}
			fs.Close();
			br.Close();
			array.Sort();
				
				for(int i=0;i<array.Count;i++)
				{
					Console.WriteLine(array[i].ToString().Substring(array[i].ToString().IndexOf('/')+1));
				}
		}
		/// <summary>
		/// Scans araye.bin for offerings whose OSTAD is a. For each one it seeks that course's
		/// dars.bin slot, skips the ID and prints the teacher number with the course name.
		/// </summary>
		public void listdoroseostad(int a)
		{
		
			araye ar;
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\araye.bin",System.IO.FileMode.Open,System.IO.FileAccess.Read);
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter sp=new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			System.IO.FileStream fs1=new System.IO.FileStream("f:\\golestan\\dars.bin",System.IO.FileMode.Open,System.IO.FileAccess.Read);
			System.IO.BinaryReader br1=new System.IO.BinaryReader(fs1);
			while(fs.Position<fs.Length)
			{
				ar=(araye)sp.Deserialize(fs);
				if(ar.OSTAD==a)
				{
					fs1.Position=darse1*(ar.DARSE-1);
					br1.ReadInt32();
					
					Console.WriteLine("ostad:{0}\tdarse:{1}",a,br1.ReadString());
				}
			}
			fs.Close();
			fs1.Close();
			br1.Close();
		}
		/// <summary>
		/// Looks through akhz.bin for students whose number of grades below 10 in course t goes past k.
		/// </summary>
		public void idkoftaade(int t,int k )
		{
		
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\daneshjo.bin",System.IO.FileMode.Open,System.IO.FileAccess.Read);
			System.IO.BinaryReader br=new System.IO.BinaryReader(fs);
			System.IO.FileStream fs1=new System.IO.FileStream("f:\\golestan\\akhz.bin",System.IO.FileMode.OpenOrCreate,System.IO.FileAccess.ReadWrite);
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bc=new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			// Failing grades counted so far, by student.
			System.Collections.Hashtable oftade=new System.Collections.Hashtable();
			// i holds the updated count for the student of the current record.
			int i=0;
			
			while(fs1.Position<fs1.Length)
			{
				StudentGrade a=(StudentGrade)bc.Deserialize(fs1);
				// A grade below 10 in course t counts as failing; a student is printed once, when
				// the count first goes past k.
				if(a.DARSE==t&&a.NOMRE<10)
				{
					// Example with k = 1: a student's first failing record sets 1, the second sets
					// 2, which equals k+1 and prints the student, and a third sets 3 and prints
					// nothing.
					i=oftade.Contains(a.DANESH)?(int)oftade[a.DANESH]+1:1;
					oftade[a.DANESH]=i;
					if(i==k+1)
					{
						// Reads name and family from the student's slot and appends the student
						// number.
						fs.Position=(a.DANESH-1)*danesh;
						br.ReadInt32();
						string n=br.ReadString()+" "+br.ReadString()+" "+a.DANESH.ToString();
						
						Console.WriteLine("daneshjoye:{0}",n);
					}
				}
			}
			fs1.Close();
			fs.Close();
			br.Close();
		}
			
	}
}
