using System;
using System.IO;

class CheckerThreeInt
{
    /// <summary>
    /// Scores a contestant's answer as 10 if the first three lines of their output parse as 64-bit
    /// integers equal, in order, to the first three lines of the expected file, and as 0 otherwise.
    /// </summary>
    static void Main(string[] args)
    {
        // Argument order: contestant output, input data, expected, result.
        string userFile = args[0];
        string dataFile = args[1];
        string correctFile = args[2];
        string resultFile = args[3];

        // Stays 0 when the contestant file is absent, so a missing output still produces a result
        // file.
        int result = 0;
        if(File.Exists(userFile))
        {
            StreamReader data = new StreamReader(dataFile);
            StreamReader correct = new StreamReader(correctFile);
            StreamReader user = new StreamReader(userFile);

            string sLine = correct.ReadLine();
            long corr1 = Int64.Parse(sLine.Trim());
            sLine = correct.ReadLine();
            long corr2 = Int64.Parse(sLine.Trim());
            sLine = correct.ReadLine();
            long corr3 = Int64.Parse(sLine.Trim());
            try
            {
                // If a line is missing, ReadLine returns null and Trim throws; that, or any
                // non-integer text, reaches the catch and scores 0. Lines after the third are
                // never read.
                sLine = user.ReadLine();
                long user1 = Int64.Parse(sLine.Trim());
                sLine = user.ReadLine();
                long user2 = Int64.Parse(sLine.Trim());
                sLine = user.ReadLine();
                long user3 = Int64.Parse(sLine.Trim());
                if (corr1 == user1 && corr2 == user2 && corr3 == user3)
                    result = 10;
                else
                    result = 0;
            }
            catch(Exception)
            {
                result = 0;
            }

           correct.Close();
           user.Close();
           data.Close();
         }
         
        // The score replaces any earlier content of the result file as a single line.
        if(File.Exists(resultFile))
            File.Delete(resultFile);
        StreamWriter outFile = new StreamWriter(resultFile);       
        outFile.WriteLine(result);
        outFile.Close();       
    }            
}
