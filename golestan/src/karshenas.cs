/*
 * Stores a username and password pair and runs console-driven operations on fixed-path data files
 * under f:\golestan. It writes and reads dars.bin, term.bin, ostad.bin and daneshjo.bin with
 * BinaryWriter and BinaryReader, at a slot computed as (id-1) times a per-file width constant. It
 * reads araye.bin and akhz.bin as BinaryFormatter records placed back to back, so it always scans
 * them from the start. tdars opens dars.bin with FileMode.Open, so the file must already exist,
 * which khalidars provides by creating it. printlist joins term.bin, araye.bin, ostad.bin and
 * dars.bin, and mashrotbala hands each daneshjo.bin slot to karshenasi or karshenasiarshad.
 */
using System;

namespace golestan
{
	/// <summary>
	/// The attribute lets BinaryFormatter write karshenas objects, as modir.tkarshenas does into
	/// karshenas.bin.
	/// </summary>
	[Serializable()]
	class karshenas
	{
		int user;
		int pass;
		/// <summary>
		/// Slot widths in bytes for term.bin, ostad.bin, daneshjo.bin and dars.bin. A record with
		/// id x starts at (x-1) times its width, so a record must fit in its width or it runs into
		/// the next slot.
		/// </summary>
		const int term1 = 44;
		const int ostad1 = 168;
		const int danesh = 216;
		const int darse1 = 96;

		public karshenas(int a, int a1)
		{
			user=a;
			pass=a1;
		}
		public int USER
		{
			set{user=value;}
			get{return user;}
		}
		
		public int Password
		{
			set{pass=value;}
			get{return pass;}
		}
		
		/// <summary>
		/// Prompts num times for course fields and writes each record at its own slot, so ids may
		/// be entered in any order. The write order ID, NAME, NOA, VAHED and then the two
		/// prerequisites is what the readers rely on when they skip the 4-byte ID to reach the
		/// name.
		/// </summary>
		public void tdars(int num)
		{
			int[] p=new int[2];
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\dars.bin",System.IO.FileMode.Open,System.IO.FileAccess.Write);
			System.IO.BinaryWriter bw=new System.IO.BinaryWriter(fs);
			for (int t=0;t<num;t++)
			{
				Console.WriteLine("please enter id:");
			int x=int.Parse(Console.ReadLine());
			Console.WriteLine("please enter name:");
			string n=Console.ReadLine();
			Console.WriteLine("please enter noe:");
			string no=Console.ReadLine();
			Console.WriteLine("please enter vahed :");
			int v=int.Parse(Console.ReadLine());
			Console.WriteLine("please enter pishniyaz1:");
			int p1=int.Parse(Console.ReadLine());
			Console.WriteLine("please enter pishniyaz2:");
			int p2=int.Parse(Console.ReadLine());
			p[0]=p1;
			p[1]=p2;
			Course darss=new Course(x,n,no,v,p);
			// Seeks to the course slot; for id 3 this is (3-1)*96 = 192.
			fs.Position=(x-1)*darse1;
			bw.Write(darss.ID);
			bw.Write(darss.NAME);
			bw.Write(darss.NOA);
			bw.Write(darss.VAHED);
			bw.Write(darss[0]);
			bw.Write(darss[1]);
			}
			fs.Close();
			bw.Close();
		}
		/// <summary>
		/// Recreates dars.bin, since FileMode.Create truncates it, and writes an empty course into
		/// each of num slots. Positioned writes and reads then land on slots that already hold
		/// records.
		/// </summary>
		public void khalidars(int num)
		{
			Course d=new Course(0,"","",0,null);
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\dars.bin",System.IO.FileMode.Create,System.IO.FileAccess.Write);
			System.IO.BinaryWriter bw=new System.IO.BinaryWriter(fs);
			for(int i=0;i<num;i++){
				// Slot i starts at i*96. The file ends right after the last empty record, not at
				// num*96.
				fs.Position=i*darse1;
				bw.Write(d.ID);
				bw.Write(d.NAME);
				bw.Write(d.NOA);
				bw.Write(d.VAHED);
				bw.Write(d[0]);
				bw.Write(d[1]);
			}
			fs.Close();
			bw.Close();
		}
		/// <summary>
		/// Recreates araye.bin, asks once for the term and then num times for course, teacher and
		/// capacity. It appends each offering as one BinaryFormatter record. Every offering entered
		/// in one call shares the same term, and the same c is passed for both capacity arguments.
		/// </summary>
		public void arayeadoros(int num)
		{
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\araye.bin",System.IO.FileMode.Create,System.IO.FileAccess.Write);
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bc=new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			Console.WriteLine("please enter number term:");
			int t=int.Parse(Console.ReadLine());
			
			for(int i=0;i<num;i++)
			{Console.WriteLine("please enter number of darse:");
				int d=int.Parse(Console.ReadLine());
				Console.WriteLine("please enter number ostad:");
				int o=int.Parse(Console.ReadLine());
				Console.WriteLine("please enter number capacity :");
				int c=int.Parse(Console.ReadLine());
			araye ar=new araye(t,d,o,c,c);
			// The records have no index or fixed width, so readers must deserialize from the start
			// in order to reach any one of them.
			bc.Serialize(fs,ar);
			}
			fs.Close();
		}
		
		/// <summary>
		/// Enters grades into akhz.bin while fewer records than CAPACITY1 of the first offering in
		/// araye.bin have been read.
		/// </summary>
		public void EnterScores()
		{
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\araye.bin",System.IO.FileMode.Open,System.IO.FileAccess.Read);
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bc=new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			// Only the first araye record is read, so its CAPACITY1 bounds the loop whatever
			// course a grade belongs to.
			araye dp=(araye)bc.Deserialize(fs);
			int a=dp.CAPACITY1;
			fs.Close();
			
			
		// OpenOrCreate keeps the existing records, and the stream starts at position 0.
		System.IO.FileStream fs1=new System.IO.FileStream("f:\\golestan\\akhz.bin",System.IO.FileMode.OpenOrCreate,System.IO.FileAccess.ReadWrite);
		System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bb=new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			StudentGrade ap=new StudentGrade(0,0,0,0);
			string c="y";
			// b counts records deserialized over all searches, not grades entered. A search that
			// reads many records can end the loop early.
			int b=0;
			while(c=="y"&&b<a)
			{
				int t=0;
				long jay=0;
				Console.WriteLine("please enter number of daneshjo:");
				int d=int.Parse(Console.ReadLine());
				// The search continues from the current position and does not rewind. Each lookup
				// sees only the records after the last one read or rewritten, and an empty or
				// exhausted file reports not found.
				while(t==0&&fs1.Position<fs1.Length)
				{
					// jay holds the start of the record about to be read, so the rewrite can seek
					// back over the match.
					jay=fs1.Position;
					ap=(StudentGrade)bb.Deserialize(fs1);
					b++;
					if(ap.DANESH==d)
					t=1;
				}
				if(t==0)
				{
					Console.WriteLine("chenin daneshjoei pida nashod");
				}
				else{
				Console.WriteLine("please enter nomre:");
				double e=double.Parse(Console.ReadLine());
				// The new record keeps the matched record's course and term and changes only the
				// grade.
				StudentGrade ak=new StudentGrade(d,ap.DARSE,ap.TERM,e);
				// The new record has the size of the one found, so it takes its place.
				fs1.Position=jay;
			bb.Serialize(fs1,ak);
				}
				Console.WriteLine("do you want continue");
				c=Console.ReadLine();
			}
			fs1.Close();
		}
		/// <summary>
		/// Prints each course of term num with teacher name and the places left (CAPACITY).
		/// </summary>
		public void printlist(int num)
		{
			System.IO.FileStream fs1=new System.IO.FileStream("f:\\golestan\\term.bin",System.IO.FileMode.Open,System.IO.FileAccess.Read);
			System.IO.BinaryReader br1=new System.IO.BinaryReader(fs1);
			// Reads the id stored in term slot num; for num 2 this starts at byte 44. An empty
			// slot from khaliterm holds id 0, so the comparison below separates written terms from
			// unset ones.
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
					// The +4 skips the int ID so ReadString lands on the course name; for course 3
					// this is 96*2+4 = 196.
					fs4.Position=darse1*(darsnomre-1)+4;
					oshomare=a.OSTAD;
					// The same skip in ostad.bin reaches the teacher's name; for teacher 2 this is
					// 168+4 = 172.
					fs3.Position=ostad1*(oshomare-1)+4;
					Console.WriteLine("dars:{0}\tostad:{1}\tcapacity:{2}",brr1.ReadString(),brr.ReadString(),a.CAPACITY);
					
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
		/// Finds the first offering of course x in araye.bin and writes it again in its place with
		/// the new capacity.
		/// </summary>
		public void taghirzafiat(int x)
		{
			Console.WriteLine("please enter new capacity");
			int ncapacity=int.Parse(Console.ReadLine());
			int z=0;
			int f=0;
			araye ar=new araye(0,0,0,0,0);
			araye ar1;
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\araye.bin",System.IO.FileMode.Open,System.IO.FileAccess.ReadWrite);
				System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bc=new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			// Stops at the first offering whose DARSE is x, leaving ar holding it.
			while(fs.Position<fs.Length&&f==0)
			{
			ar=(araye)bc.Deserialize(fs);
				// z counts the records read, so the match is record z and z-1 records come before
				// it.
				z++;
				if(ar.DARSE==x)
				{
					f=1;
				}
			}
			if(f==1){
				// BinaryFormatter records vary in length, so the match is found again by rewinding
				// and deserializing the z-1 records before it.
				fs.Position=0;
				// The places left are the new capacity less those registered.
				ar1=new araye(ar.TERM,ar.DARSE,ar.OSTAD,ncapacity-(ar.CAPACITY1-ar.CAPACITY),ncapacity);
				for(int i=0;i<z-1;i++)
				{
					bc.Deserialize(fs);
				}
				bc.Serialize(fs,ar1);
			}
			else
				Console.WriteLine("chenin darsi pida nashod");
			fs.Close();
			
		}
		/// <summary>
		/// Reads student slot t in the order ID, five strings and three ints, which is the order
		/// modir.tdanesh writes. It then builds a daneshjo from these fields and calls its
		/// karnamekoli.
		/// </summary>
		public void moshahedekarname(int t)
		{
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\daneshjo.bin",System.IO.FileMode.Open,System.IO.FileAccess.Read);
			System.IO.BinaryReader br=new System.IO.BinaryReader(fs);
			// For t = 2 the slot starts at byte 216.
			fs.Position=danesh*(t-1);
			daneshjo d=new daneshjo(br.ReadInt32(),br.ReadString(),br.ReadString(),br.ReadString(),br.ReadString(),br.ReadString(),br.ReadInt32(),br.ReadInt32(),br.ReadInt32());
			d.karnamekoli();
			fs.Close();
			br.Close();
		}
		/// <summary>
		/// Walks every daneshjo.bin slot from the first one, rebuilds each student, and prints
		/// number, name and family when tmashrot returns more than 2.
		/// </summary>
		public void mashrotbala()
		{
			System.IO.FileStream fs=new System.IO.FileStream("f:\\golestan\\daneshjo.bin",System.IO.FileMode.Open,System.IO.FileAccess.Read);
			System.IO.BinaryReader br=new System.IO.BinaryReader(fs);
			// PeekChar looks at the byte after the fields just read, and the loop ends when none
			// is left. Empty slots from khalidanesh are read as well.
			for(int i=0;br.PeekChar()!=-1;i++)
			{
				// Each pass seeks to slot i, so the bytes after the previous record's fields are
				// skipped.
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
				// maghta "karshenasi" uses the karshenasi rules and all others use karshenasiarshad.
				if(m=="karshenasi")
				{
					karshenasi k=new karshenasi(x,n,f,ff,l,m,mi,u,p);
					if(k.tmashrot()>2)
					Console.WriteLine("shmare:{0}\tname:{1}\tfamily:{2}",x,n,f);
				}
				else
				{
					// An empty slot has an empty maghta string, so it takes this branch.
					karshenasiarshad k=new karshenasiarshad(x,n,f,ff,l,m,mi,u,p);
					if(k.tmashrot()>2)
						Console.WriteLine("shmare:{0}\tname:{1}\tfamily:{2}",x,n,f);
				}
			}
			fs.Close();
			br.Close();
		}

	}
}
