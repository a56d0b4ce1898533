/*
 * Each test builds its data by running whole program sessions through Run. Tarif and Dade lay down
 * the shared setup, and the tests then check either the printed output or the raw bytes of a data
 * file through Slot. Each argument of Run after the login is one menu round: an option, its
 * answers, and the y that starts the next round, with n ending the session. Run swaps the
 * process-wide console and current directory, which is why tests run one at a time.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Runs the console program as a user would: scripted input, in a fresh data folder for each test.
public class GolestanTests : IDisposable
{
    /// <summary>
    /// Each login script is the role number, then the username, then the password, one per line.
    /// For example, the third one picks role 3 and logs in with 100 and 200.
    /// </summary>
    const string Modir = "2\n18097\n8617083", Karshenas = "3\n100\n200", Ali = "1\n11\n1111", Sara = "1\n22\n2222";
    /// <summary>
    /// The starting directory is saved so that Dispose can restore it before deleting the temporary
    /// folder.
    /// </summary>
    readonly string home = Environment.CurrentDirectory;
    readonly string dir = Directory.CreateTempSubdirectory("golestan").FullName;

    public GolestanTests() { Environment.CurrentDirectory = dir; }
    public void Dispose() { Environment.CurrentDirectory = home; Directory.Delete(dir, true); }

    /// <summary>
    /// A trailing newline follows the last line so that the final ReadLine gets its answer. If a
    /// script runs out early, ReadLine returns null, int.Parse throws, and Invoke passes that on as
    /// a TargetInvocationException. So every script must leave the program, for example with n or
    /// with a student's single choice.
    /// </summary>
    static string Run(params string[] lines)
    {
        StringWriter output = new StringWriter();
        Console.SetIn(new StringReader(string.Join("\n", lines) + "\n"));
        Console.SetOut(output);
        Assembly.Load("golestan").EntryPoint.Invoke(null, new object[] { new string[0] });
        return output.ToString();
    }

    /// <summary>
    /// For example, Select(Ali, 1, "1", "2") sends the login, option 6, term 1, course 1, y, course
    /// 2 and finally n.
    /// </summary>
    static string Select(string student, int term, params string[] dars) =>
        Run(student, "6", term.ToString(), string.Join("\ny\n", dars), "n");

    // Students 1 ali (karshenasi) and 2 sara (karshenasiarshad), teachers entered 2 then 1, three
    // terms, staff 100/200; courses riazi1 (3 units), fizik (12 units), riazi2 (3, after riazi1),
    // offered in term 1 with capacities 30, 1 and 30.
    static void Tarif()
    {
        // After the login come rounds for students, teachers, terms and staff. Each student gives
        // nine fields in the order the student login reads them back, which ends with username and
        // password.
        Run(Modir, "1\ny\n2\n2", "1\nali\nrezaei\nhasan\ncomputer\nkarshenasi\n111\n11\n1111",
            "2\nsara\nahmadi\nreza\ncomputer\nkarshenasiarshad\n222\n22\n2222",
            "y\n2\ny\n2\n2", "2\nmaryam\nnazari\ndoctora\nsharif\n20", "1\nmohammad\nkarimi\ndoctora\ntehran\n20",
            "y\n3\ny\n3\n3\n1\npaeez\n2\nbahar\n3\ntabestan", "y\n12\n1\n100\n200\nn");
        // In the last round each course is sent as a triple of course, teacher and capacity, so
        // (2, 2, 1) gives fizik to teacher 2 with room for one student.
        Run(Karshenas, "1\ny\n3\n3", "1\nriazi1\npaye\n3\n0\n0", "2\nfizik\npaye\n12\n0\n0", "3\nriazi2\npaye\n3\n1\n0",
            "y\n2\n3\n1", "1\n1\n30\n2\n2\n1\n3\n1\n30\nn");
    }

    // Tarif, then riazi1 taken by sara in terms 1-3 and by ali in term 1 with fizik; grades entered
    // by staff: sara 11, 8, 9.5 in riazi1; ali 9 in riazi1 and 13 in fizik.
    static void Dade()
    {
        Tarif();
        Select(Sara, 1, "1");
        Select(Ali, 1, "1", "2");
        for (int term = 2; term <= 3; term++)
        {
            // riazi1 is offered again in terms 2 and 3 before sara selects it, because a selection
            // in a term where a course is not offered is refused.
            Run(Karshenas, "2\n1", term.ToString(), "1\n1\n30\nn");
            Select(Sara, term, "1");
        }
        // Option 3 takes pairs of student id and grade, separated by y. No course or term is sent,
        // so the program decides which of that student's records each grade goes to.
        Run(Karshenas, "3\n2\n11\ny\n1\n9\ny\n1\n13\ny\n2\n8\ny\n2\n9.5\nn\nn");
    }

    /// <summary>
    /// Opens a data file and places the reader at a byte offset so a test can check where a record
    /// lands and how its fields are laid out. The caller disposes it.
    /// </summary>
    static BinaryReader Slot(string file, int position)
    {
        BinaryReader r = new BinaryReader(File.OpenRead(@"f:\golestan\" + file));
        r.BaseStream.Position = position;
        return r;
    }

    [Fact]
    public void Login_EachRoleLogsInAtTheFirstTry()
    {
        Tarif();
        // Option 14 matches no case, so the round only prints the menu before n ends the session.
        Assert.Contains("13:daneshjo ba bish az k bar oftadgi", Run(Modir, "14\nn"));
        Assert.Contains("8:daneshjoyani ke 2 bar darse ra oftade", Run(Karshenas, "9\nn"));
        Assert.Contains("teadad mashroti:0", Run(Ali, "5"));
    }

    [Fact]
    public void Login_AfterAMistypedPasswordTheRightOneIsAccepted()
    {
        Tarif();
        // The first attempt uses the wrong password 5; answering y leads to a second, correct
        // attempt.
        Assert.Contains("teadad mashroti:0", Run("1\n11\n5\ny\n11\n1111\n5"));
        Assert.Contains("1:tarif dars", Run("3\n100\n5\ny\n100\n200\n9\nn"));
    }

    [Fact]
    public void Manager_StudentsStandInTheirSlots()
    {
        Tarif();
        using BinaryReader r = Slot("daneshjo.bin", 216);
        Assert.Equal(2, r.ReadInt32());
        Assert.Equal("sara ahmadi reza computer karshenasiarshad", string.Join(" ", r.ReadString(), r.ReadString(), r.ReadString(), r.ReadString(), r.ReadString()));
        Assert.Equal(new[] { 222, 22, 2222 }, new[] { r.ReadInt32(), r.ReadInt32(), r.ReadInt32() });
    }

    [Fact]
    public void Manager_TeacherStandsInTheSlotOfItsId()
    {
        Tarif();
        using BinaryReader r = Slot("ostad.bin", 168);
        Assert.Equal(2, r.ReadInt32());
        Assert.Equal("maryam", r.ReadString());
    }

    [Fact]
    public void Manager_TermStandsInTheSlotOfItsId()
    {
        Tarif();
        using BinaryReader r = Slot("term.bin", 44);
        Assert.Equal(2, r.ReadInt32());
        Assert.Equal("bahar", r.ReadString());
    }

    [Fact]
    public void Manager_CoursesOfATermWithTeacherAndRegistered()
    {
        Dade();
        Assert.Contains("dars:riazi1\tostad:mohammad\tdaneshjoyane sabt shode:1", Run(Modir, "4\n3\nn"));
    }

    [Fact]
    public void Manager_FullTranscriptOfAStudent()
    {
        Dade();
        string o = Run(Modir, "5\n2\nn");
        Assert.Contains("daneshjo:sara ahmadi\nterm:1\tdars:riazi1\tvahed:3\tnomre:11\nterm:2\tdars:riazi1\tvahed:3\tnomre:8\n", o);
        // Sara has three grades of 3 units each: (11 + 8 + 9.5) × 3 / 9 = 9.5.
        Assert.Contains("moadel kol:9.5", o);
    }

    [Fact]
    public void Manager_HistoryOfATeacher()
    {
        Dade();
        Assert.Contains("aghaye:mohammadkarimiterme:3darse:1", Run(Modir, "6\n1\nn"));
    }

    [Fact]
    public void Manager_StudentsOfACourseAlphabetically()
    {
        Tarif();
        Select(Sara, 1, "1");
        Select(Ali, 1, "1");
        Assert.Contains("ali rezaei computer\nsara ahmadi computer\n", Run(Modir, "7\n1\nn"));
    }

    [Fact]
    public void Manager_StudentsOfACourseByGrade()
    {
        Dade();
        Assert.Contains("sara ahmadi computer\nali rezaei computer\nsara ahmadi computer\nsara ahmadi computer\n", Run(Modir, "8\n1\nn"));
    }

    [Fact]
    public void Manager_StudentsByTheirAverageInATerm()
    {
        Dade();
        // Sara's term-1 average of 11 is below ali's 12.2, and she is listed first.
        Assert.Contains("\nsara ahmadi\nali rezaei\n", Run(Modir, "9\n1\nn"));
    }

    [Fact]
    public void Manager_StudentsByOverallAverage()
    {
        Dade();
        Assert.Contains("\nsara ahmadi\nali rezaei\n", Run(Modir, "10\nn"));
    }

    [Fact]
    public void Manager_CoursesOfATeacher()
    {
        Tarif();
        Assert.Contains("ostad:1\tdarse:riazi1\nostad:1\tdarse:riazi2\n", Run(Modir, "11\n1\nn"));
    }

    [Fact]
    public void Manager_DefinedStaffLogIn()
    {
        Run(Modir, "12\n2\n100\n200\n300\n400\nn");
        Assert.Contains("1:tarif dars", Run("3\n300\n400\n9\nn"));
    }

    [Fact]
    public void Manager_StudentsWhoFailedACourseMoreThanKTimesAreListedOnce()
    {
        Dade();
        string o = Run(Modir, "13\n1\n0\nn");
        Assert.Contains("daneshjoye:ali rezaei 1", o);
        // With a count of 0, sara's three failed riazi1 records must still produce her name only
        // once.
        Assert.Single(Regex.Matches(o, "sara ahmadi"));
    }

    [Fact]
    public void Staff_CourseStandsInTheSlotOfItsId()
    {
        Tarif();
        using BinaryReader r = Slot("dars.bin", 192);
        Assert.Equal(3, r.ReadInt32());
        Assert.Equal("riazi2 paye", r.ReadString() + " " + r.ReadString());
        Assert.Equal(new[] { 3, 1, 0 }, new[] { r.ReadInt32(), r.ReadInt32(), r.ReadInt32() });
    }

    [Fact]
    public void Staff_OfferedCoursesWithTeacherAndCapacity()
    {
        Tarif();
        Assert.Contains("dars:riazi1\tostad:mohammad\tcapacity:30\ndars:fizik\tostad:maryam\tcapacity:1\ndars:riazi2\tostad:mohammad\tcapacity:30\n", Run(Karshenas, "4\n1\nn"));
    }

    [Fact]
    public void Staff_GradeReplacesTheRecordFound()
    {
        Dade();
        // The student with id 1 gets 14, which replaces his riazi1 grade of 9 while fizik keeps
        // 13. The id 9 matches no student and prints the not-found message.
        Assert.Contains("chenin daneshjoei pida nashod", Run(Karshenas, "3\n1\n14\ny\n9\nn\nn"));
        string o = Run(Ali, "2");
        Assert.Contains("dars:riazi1\tvahed:3\tnomre:14\nterm:1\tdars:fizik\tvahed:12\tnomre:13\n", o);
        Assert.Contains("nomre:11", Run(Sara, "2"));
    }

    [Fact]
    public void Staff_PlacesLeftAfterSelection()
    {
        Dade();
        // Sara took riazi1 in term 3, so 30 places drop to 29.
        Assert.Contains("dars:riazi1\tostad:mohammad\tcapacity:29", Run(Karshenas, "4\n3\nn"));
    }

    [Fact]
    public void Staff_NewCapacityLessThoseRegistered_OfferingKeepsItsPlace()
    {
        Tarif();
        Select(Ali, 1, "2");
        // fizik's capacity is set to 5; with ali already registered, 4 places are shown, and fizik
        // stays listed before riazi2.
        Assert.Contains("dars:fizik\tostad:maryam\tcapacity:4\ndars:riazi2\tostad:mohammad\tcapacity:30\n", Run(Karshenas, "5\n2\n5\ny\n4\n1\nn"));
    }

    [Fact]
    public void Staff_FullTranscriptOfAStudent()
    {
        Dade();
        string o = Run(Karshenas, "6\n1\nn");
        Assert.Contains("term:1\tdars:fizik\tvahed:12\tnomre:13", o);
        // Ali's average is (9 × 3 + 13 × 12) / 15 = 183 / 15 = 12.2.
        Assert.Contains("moadel kol:12.2", o);
    }

    [Fact]
    public void Staff_StudentsWithMoreThanTwoProbationTerms()
    {
        Dade();
        string o = Run(Karshenas, "7\nn");
        Assert.Contains("shmare:2\tname:sara\tfamily:ahmadi", o);
        Assert.DoesNotContain("name:ali", o);
    }

    [Fact]
    public void Staff_StudentsWhoFailedACourseTwice()
    {
        Dade();
        string o = Run(Karshenas, "8\n1\nn");
        Assert.Contains("daneshjoye:sara ahmadi 2", o);
        Assert.DoesNotContain("rezaei", o);
    }

    [Fact]
    public void Student_TranscriptOfATermWithItsWeightedAverage()
    {
        Dade();
        Assert.Contains("term:1\tdars:riazi1\tvahed:3\tnomre:9\nterm:1\tdars:fizik\tvahed:12\tnomre:13\nmoadel term:12.2\n", Run(Ali, "1\n1"));
    }

    [Fact]
    public void Student_FullTranscriptWithOverallAverage()
    {
        Dade();
        Assert.Contains("term:3\tdars:riazi1\tvahed:3\tnomre:9.5\nmoadel kol:9.5\n", Run(Sara, "2"));
    }

    [Fact]
    public void Student_CoursesOfferedInATerm()
    {
        Dade();
        Assert.Contains("dars:riazi1\tostad:mohammad\tcapacity:29", Run(Sara, "3\n3"));
    }

    [Fact]
    public void Student_FailedCoursesByDegree()
    {
        Dade();
        string ali = Run(Ali, "4"), sara = Run(Sara, "4");
        Assert.Contains("nomre:9\n", ali);
        Assert.DoesNotContain("nomre:13", ali);
        // A grade of 11 counts as failed for sara's degree, while for ali only 9 counts and 13
        // does not.
        Assert.Contains("term:1\tdars:riazi1\tvahed:3\tnomre:11", sara);
    }

    [Fact]
    public void Student_ProbationTermsByDegree()
    {
        Dade();
        Assert.Contains("teadad mashroti:0", Run(Ali, "5"));
        // Sara's three term averages are 11, 8 and 9.5, and all three count; ali's single term at
        // 12.2 does not.
        Assert.Contains("teadad mashroti:3", Run(Sara, "5"));
    }

    [Fact]
    public void Student_KarshenasiTakesUpToTwentyUnits()
    {
        Tarif();
        string o = Select(Ali, 1, "1", "2");
        Assert.Contains("darse riazi1 akhz shod", o);
        Assert.Contains("darse fizik akhz shod", o);
    }

    [Fact]
    public void Student_KarshenasiarshadTakesUpToFourteenUnits()
    {
        Tarif();
        string o = Select(Sara, 1, "1", "2");
        Assert.Contains("darse riazi1 akhz shod", o);
        // For sara, riazi1 (3 units) plus fizik (12) would make 15 units, over the 14 allowed,
        // while ali's 15 fit within 20.
        Assert.Contains("bish az 14 vahed nemitavan gereft", o);
    }

    [Fact]
    public void Student_RefusesCourseNotOfferedFullOrWithoutPrerequisite()
    {
        Tarif();
        string ali = Select(Ali, 1, "2", "3"), sara = Select(Sara, 1, "2");
        Assert.Contains("darse fizik akhz shod", ali);
        Assert.Contains("pishniyaze in dars pas nashode", ali);
        Assert.Contains("zarfiyate in dars por shode", sara);
        // riazi1 is offered only in term 1 in Tarif, so selecting it in term 2 is refused.
        Assert.Contains("in dars dar in term araye nashode", Select(Sara, 2, "1"));
    }
}
