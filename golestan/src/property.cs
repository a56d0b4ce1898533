/*
 * Defines the two record types that the daneshjo code stores with BinaryFormatter: araye, one
 * course offering in a term with a seat count, which is read from and rewritten in araye.bin, and
 * StudentGrade, one student's grade in one course and term, which is appended to akhz.bin. Both
 * types expose every field through read-write properties, so a caller can change a record before
 * serializing it again.
 */
namespace golestan
{
    /// <summary>
    /// BinaryFormatter writes and reads only types marked Serializable; without the attribute,
    /// Serialize throws.
    /// </summary>
    [System.Serializable]
    class araye
    {
        int term;
        int darse;
        int ostad;
        int capacity;
        int capacity1;

        public araye(int a, int a1, int a2, int a3, int a4)
        {
            term = a;
            darse = a1;
            ostad = a2;
            capacity = a3;
            capacity1 = a4;
        }
        public int TERM
        {
            get
            {
                return term;
            }
            set
            {
                term = value;
            }
        }
        public int DARSE
        {
            get
            {
                return darse;
            }
            set
            {
                darse = value;
            }
        }
        public int OSTAD
        {
            get
            {
                return ostad;
            }
            set
            {
                ostad = value;
            }
        }
        /// <summary>
        /// avahed refuses enrollment when this is below 1 and lowers it by one for each accepted
        /// student.
        /// </summary>
        public int CAPACITY
        {
            get
            {
                return capacity;
            }
            set
            {
                capacity = value;
            }
        }
        public int CAPACITY1
        {
             get
            {
                return capacity1;
            }
            set
            {
                capacity1 = value;
            }
        }
    }
    [System.Serializable]
    class StudentGrade
    {
        int danesh;
        int darse;
        int term;
        /// <summary>
        /// Compared with the degree's pass mark; avahed writes 0 here for a new enrollment.
        /// </summary>
        double nomre;

        /// <summary>
        /// Arguments in order: student id, course number, term, grade.
        /// </summary>
        public StudentGrade(int a, int b, int c, double d)
        {
            danesh = a;
            darse = b;
            term = c;
            nomre = d;
        }
        public int DANESH
        {
            get
            {
                return danesh;
            }
            set
            {
                danesh = value;
            }
        }
        public int DARSE
        {
            get
            {
                return darse;
            }
            set
            {
                darse = value;
            }
        }
        public int TERM
        {
            get
            {
                return term;
            }
            set
            {
                term = value;
            }
        }
        public double NOMRE
        {
            get
            {
                return nomre;
            }
            set
            {
                nomre = value;
            }
        }
    }
}
