/*
 * Runs a console menu for three roles, picked by the first number read. Choice 1 checks a
 * student's login against fixed-slot records in daneshjo.bin and runs one menu choice on a
 * karshenasi or karshenasiarshad object. Choice 3 checks the login against karshenas objects
 * deserialized from karshenas.bin and then loops over a menu on a karshenas. Any other number
 * checks the login against a new modir and loops over its menu. Each role asks again after a
 * failed login until the retry answer is anything but y, and then Main returns. All numeric input
 * goes through int.Parse, so a non-numeric or missing line throws and ends the program.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections;

namespace golestan
{
    [Serializable]
    class Program
    {
        static void Main(string[] args)
        {
            // The ArrayList starts with nine null elements so that the indexer can assign myal[0]
            // through myal[8] directly; on an empty ArrayList the first assignment would throw. It
            // holds the fields of the last student record read.
            ArrayList myal = new ArrayList(new object[9]);
            Console.WriteLine("1:if you are a student");
            Console.WriteLine("2:if you are a manager");
            Console.WriteLine("3:if you are a karshenas");
            int m = int.Parse(Console.ReadLine());
            if (m == 1)
            {
                // The student file is only read in this branch. Its records sit in fixed-size
                // slots that the loop below walks through.
                FileStream fs = new FileStream(@"f:\golestan\daneshjo.bin", FileMode.OpenOrCreate, FileAccess.Read);
                BinaryReader r = new BinaryReader(fs);
                int k = 0;
                string ans = "y";
                int user;
                int pa;
                // The loop ends on a match (k set to 1) or when the retry answer is not y. So if
                // ans is still y after the loop, the login succeeded.
                while (k == 0 && ans == "y")
                {
                    Console.Write("please enter username:");
                    user = int.Parse(Console.ReadLine());
                    Console.Write("please enter pasword:");
                    pa = int.Parse(Console.ReadLine());
                    // Each attempt rescans the file from its first record.
                    fs.Position = 0;
                    // Testing k in the condition stops the scan right after a match, so myal keeps
                    // the matching record and not a later one. PeekChar returns -1 at the end of
                    // the stream, which ends the scan.
                    for (int i = 0; r.PeekChar() != -1 && k == 0; i++)
                    {

                        // Each record starts at modir.danesh times its index. Because of this, the
                        // reads below always begin at a slot boundary, even though the
                        // length-prefixed strings make the records differ in length.
                        fs.Position = modir.danesh * i;
                        // Fields are read in stored order: one int, five strings, then three ints,
                        // where the last two are the username and the password. For example, a
                        // record ending 111, 11, 1111 accepts username 11 with password 1111.
                        myal[0] = r.ReadInt32();
                        myal[1] = r.ReadString();
                        myal[2] = r.ReadString();
                        myal[3] = r.ReadString();
                        myal[4] = r.ReadString();
                        myal[5] = r.ReadString();
                        myal[6] = r.ReadInt32();
                        myal[7] = r.ReadInt32();
                        myal[8] = r.ReadInt32();

                        // The (int) casts unbox values that ReadInt32 stored. Comparing the boxed
                        // objects with == would compare references instead of values.
                        if ((int)myal[7] == user && (int)myal[8] == pa)
                        {
                            k = 1;
                        }
                    }
                    if (k == 0)
                    {
                        Console.WriteLine("pasword or username is mistake.do you want continu?");
                        ans = Console.ReadLine();
                    }
                }
                // Closing the BinaryReader also closes fs.
                r.Close();
                if (ans != "y")
                    return;

                // Only the exact string karshenasi selects the first class; any other value in
                // field 5 builds a karshenasiarshad. Both constructors take the nine fields in the
                // order they were read.
                if (myal[5].ToString() == "karshenasi")
                {
                    karshenasi d = new karshenasi((int)myal[0], myal[1].ToString(), myal[2].ToString(), myal[3].ToString(), myal[4].ToString(), myal[5].ToString(), (int)myal[6], (int)myal[7], (int)myal[8]);

                    // The student menu runs a single choice and then Main ends. Unlike the other
                    // two roles, it never asks whether to continue.
                    Console.WriteLine("1:didane karnametermi\n2:didane karnamekoli\n3:didane dorose araye shode\n4:didane dorose oftade\n5:didane teadad mashroti\n6:antekhab vahed");
                    switch (int.Parse(Console.ReadLine()))
                    {
                        // Once login is over, user is reused to hold the term number typed here.
                        case 1:
                            Console.Write("please enter number term:");
                            user = int.Parse(Console.ReadLine());
                            d.karnametermi(user);
                            break;
                        case 2:
                            d.karnamekoli();
                            break;
                        case 3:
                            Console.Write("please enter number term:");
                            user = int.Parse(Console.ReadLine());
                            d.printlist(user);
                            break;
                        case 4:
                            d.doroseoftade();
                            break;
                        case 5:
                            Console.WriteLine("teadad mashroti:{0}", d.tmashrot());
                            break;
                        case 6:
                            Console.Write("please enter number term:");
                            user = int.Parse(Console.ReadLine());
                            d.avahed(user);
                            break;
                        default:
                            Console.WriteLine("error");
                            break;
                    }
                }
                else
                {
                    // This branch repeats the menu and calls above on a karshenasiarshad, so any
                    // change to the student menu has to be made in both branches.
                    karshenasiarshad d1 = new karshenasiarshad((int)myal[0], myal[1].ToString(), myal[2].ToString(), myal[3].ToString(), myal[4].ToString(), myal[5].ToString(), (int)myal[6], (int)myal[7], (int)myal[8]);

                    Console.WriteLine("1:didane karnametermi\n2:didane karnamekoli\n3:didane dorose araye shode\n4:didane dorose oftade\n5:didane teadad mashroti\n6:antekhab vahed");
                    switch (int.Parse(Console.ReadLine()))
                    {
                        case 1:
                            Console.Write("please enter number term:");
                            user = int.Parse(Console.ReadLine());
                            d1.karnametermi(user);
                            break;
                        case 2:
                            d1.karnamekoli();
                            break;
                        case 3:
                            Console.Write("please enter number term:");
                            user = int.Parse(Console.ReadLine());
                            d1.printlist(user);
                            break;
                        case 4:
                            d1.doroseoftade();
                            break;
                        case 5:
                            Console.WriteLine("teadad mashroti:{0}", d1.tmashrot());
                            break;
                        case 6:
                            Console.Write("please enter number term:");
                            user = int.Parse(Console.ReadLine());
                            d1.avahed(user);
                            break;
                        default:
                            Console.WriteLine("error");
                            break;
                    }
                }



            }
            else if (m == 3)
            {
                // karshenas.bin holds karshenas objects written by BinaryFormatter one after
                // another, and each Deserialize call below reads the next one.
                FileStream fs = new FileStream(@"f:\golestan\karshenas.bin", FileMode.OpenOrCreate, FileAccess.Read);
                BinaryFormatter b = new BinaryFormatter();
                int k = 0;
                int user = 0;
                int pasword = 0;
                string ans = "y";
                while (k == 0 && ans == "y")
                {
                    Console.Write("please enter username:");
                    user = int.Parse(Console.ReadLine());
                    Console.Write("please enter pasword:");
                    pasword = int.Parse(Console.ReadLine());
                    fs.Position = 0;
                    // Every object in the file is deserialized on each attempt, even after a
                    // match, because this loop stops only at the end of the stream. Once k is set
                    // to 1 it stays 1.
                    while (fs.Position < fs.Length)
                    {
                        karshenas k1 = (karshenas)b.Deserialize(fs);
                        if (k1.USER == user && k1.Password == pasword) k = 1;
                    }
                    if (k == 0)
                    {
                        Console.WriteLine("pasword or username is mistake.do you want continu?");
                        ans = Console.ReadLine();
                    }
                }
                fs.Close();
                if (ans != "y")
                    return;
                // The session object is built from the username and password that were typed in,
                // not from the object that matched in the file.
                karshenas k2 = new karshenas(user, pasword);
                ans = "y";
                // The staff menu repeats until the answer to the continue question is anything but
                // y.
                while (ans == "y")
                {

                    Console.WriteLine("1:tarif dars\n2:araye doros\n3:vorod nomarat\n4:moshahedeye dorose araye shode dar term\n5:taghir zarfiyat doros\n6:moshahede karnane daneshjoyan\n7:daneshjoyani ba mashroti bala\n8:daneshjoyani ke 2 bar darse ra oftade");
                    switch (int.Parse(Console.ReadLine()))
                    {
                        case 1:
                            // Only the answer y calls khalidars with a total count before tdars;
                            // any other answer goes straight to tdars.
                            Console.WriteLine("do you first going:");
                            string a = Console.ReadLine();
                            if (a == "y")
                            {
                                Console.Write("please enter number all course:");
                                int c2 = int.Parse(Console.ReadLine());
                                k2.khalidars(c2);
                            }
                            Console.Write("please enter number of course going:");
                            int c = int.Parse(Console.ReadLine());
                            k2.tdars(c);
                            break;
                        case 2:
                            Console.Write("please enter number of course going:");
                            int c1 = int.Parse(Console.ReadLine());
                            k2.arayeadoros(c1);
                            break;
                        case 3:
                            k2.EnterScores();
                            break;
                        case 4:
                            Console.Write("please enter number of term:");
                            int term = int.Parse(Console.ReadLine());
                            k2.printlist(term);
                            break;
                        case 5:
                            Console.Write("please enter number of course going:");
                            int nd = int.Parse(Console.ReadLine());
                            k2.taghirzafiat(nd);
                            break;
                        case 6:
                            Console.Write("please enter number of student:");
                            int sd = int.Parse(Console.ReadLine());
                            k2.moshahedekarname(sd);
                            break;
                        case 7:
                            k2.mashrotbala();
                            break;	
                        case 8:
                            Console.Write("please enter number of course:");
                            int dk = int.Parse(Console.ReadLine());
                            // This option goes through a fresh modir and fixes the second argument
                            // of idkoftaade at 1, while the manager's option 13 reads that
                            // argument from the user.
                            new modir().idkoftaade(dk, 1);
                            break;
                        // An unknown option does nothing and falls through to the continue
                        // question.
                        default:
                            break;
                    }

                    Console.Write("do you want continue:");
                    ans = Console.ReadLine();
                }
            }
            else
            {
                // The manager login reads no file: the entered pair is compared with USER and
                // Password of a freshly built modir.
                modir m1 = new modir();
                int k = 0;
                int user = 0;
                int pasword = 0;
                string ans = "y";
                while (k == 0 && ans == "y")
                {
                    Console.Write("please enter username:");
                    user = int.Parse(Console.ReadLine());
                    Console.Write("please enter pasword:");
                    pasword = int.Parse(Console.ReadLine());

                    if (user == m1.USER && pasword == m1.Password)
                    {
                        k = 1;
                    }
                    else
                    {
                        Console.WriteLine("pasword or username is mistake.do you want continu?");
                        ans = Console.ReadLine();
                    }
                }
                if (ans != "y")
                    return;

                // ans is already y after a successful login, so this assignment only restates the
                // entry condition. The menu repeats until the continue answer is not y.
                ans = "y";
                while (ans == "y")
                {

                    Console.WriteLine("1:tarif daneshjo\n2:tarif ostad\n3:tarif term\n4:moshahedeye dorose araye shode va daneshjoyane sabt shode\n5:moshahedeye sabegeye daneshjoyan\n6:moshahedeye sabegheye ostad\n7:list daneshjoyan har dars\n8:list daneshjoyan yek dars sort nomre\n9:list danesh joyan be tartib moadel term khas\n10:list daneshjoyan be tartib moadel kol\n11:list dorose ostad\n12:tarif karsenas\n13:daneshjo ba bish az k bar oftadgi");
                    switch (int.Parse(Console.ReadLine()))
                    {
                        case 1:
                            // a and c are declared in case 1, but their scope is the whole switch
                            // block, so later cases assign them without redeclaring them. Every
                            // case assigns them before reading. Removing case 1 would leave the
                            // other cases without these declarations.
                            Console.WriteLine("do you first going:");
                            string a = Console.ReadLine();
                            if (a == "y")
                            {
                                Console.WriteLine("please enter number all of student");
                                int c3 = int.Parse(Console.ReadLine());
                                m1.khalidanesh(c3);
                            }
                            Console.WriteLine("please enter number of student going");
                            int c = int.Parse(Console.ReadLine());
                            m1.tdanesh(c);
                            break;
                        case 2:
                            Console.WriteLine("do you first going:");
                            a = Console.ReadLine();
                            // As in option 1, only y first calls a khali method (here khaliostad)
                            // with a total count before the t method runs.
                            if (a == "y")
                            {
                                Console.WriteLine("please enter number all of ostad");
                                int c3 = int.Parse(Console.ReadLine());
                                m1.khaliostad(c3);
                            }
                            Console.WriteLine("please enter number of student going");
                            c = int.Parse(Console.ReadLine());
                            m1.tostad(c);
                            break;
                        case 3:
                            Console.WriteLine("do you first going:");
                            a = Console.ReadLine();
                            if (a == "y")
                            {
                                Console.WriteLine("please enter number all of term");
                                int c3 = int.Parse(Console.ReadLine());
                                m1.khaliterm(c3);
                            }
                            Console.WriteLine("please enter number of term going");
                            c = int.Parse(Console.ReadLine());
                            m1.tterm(c);
                            break;
                        case 4:
                            Console.WriteLine("please enter number term ");
                            c = int.Parse(Console.ReadLine());
                            m1.printlist(c);
                            break;
                        case 5:
                            Console.WriteLine("please enter number of student ");
                            c = int.Parse(Console.ReadLine());
                            m1.moshahedekarname(c);
                            break;
                        case 6:
                            Console.WriteLine("please enter number of ostad ");
                            c = int.Parse(Console.ReadLine());
                            m1.sabegheyeostad(c);
                            break;
                        case 7:
                            Console.WriteLine("please enter number of darse ");
                            c = int.Parse(Console.ReadLine());
                            m1.ListStudentsInCourse(c);
                            break;
                        case 8:
                            Console.WriteLine("please enter number of darse ");
                            c = int.Parse(Console.ReadLine());
                            m1.listsortnomre(c);
                            break;
                        case 9:
                            Console.WriteLine("please enter number of term ");
                            c = int.Parse(Console.ReadLine());
                            m1.sortmoadelterm(c);
                            break;
                        case 10:
                            m1.studentsortmoadelkol();
                            break;
                        case 11:
                            Console.WriteLine("please enter number of ostad ");
                            c = int.Parse(Console.ReadLine());
                            m1.listdoroseostad(c);
                            break;
                        case 12:
                            Console.WriteLine("please enter number of karshenas going");
                            c = int.Parse(Console.ReadLine());
                            m1.tkarshenas(c);
                            break;
                        // Reads a course number and a count and passes both to idkoftaade; the
                        // staff menu calls the same method with a count of 1.
                        case 13:
                            Console.WriteLine("please enter number of dars");
                            c = int.Parse(Console.ReadLine());
                            Console.WriteLine("please enter number of oftadgi");
                            int c1 = int.Parse(Console.ReadLine());
                            m1.idkoftaade(c, c1);
                            break;

                        // An unknown option prints nothing and goes on to the continue question.
                        default:
                            break;
                    }

                    Console.WriteLine("do you continue:");
                    ans = Console.ReadLine();
                }




            }
        }
    }
}
