/*
 * Grades a numeric answer. It reads the expected double from the test file's first line, echoes
 * the user's output, takes the first number found in that output, and writes 10 to the grade file
 * when that number is within 0.01 of the expected value, or 0 otherwise.
 */
using System;
using System.IO;
using System.Globalization;

class CheckerDouble
{
    static void Main(string[] args)
    {

        string userFile = args[0];
        string dataFile    = args[1];
        string testFile    = args[2];
        string gradeFile    = args[3];

        int grade = 0;
        
        if (File.Exists(userFile)) 
        {

            StreamReader inStr  = new StreamReader(dataFile),
                         testStr  = new StreamReader(testFile),
                         userStr  = new StreamReader(userFile);

            string test = testStr.ReadLine();
            // This parse is outside the try, so a malformed test line ends the program before any
            // grade file is written.
            double doubleTest = double.Parse(test.Trim(), CultureInfo.InvariantCulture);

            try 
            {
                string userOutput = userStr.ReadToEnd();
                Console.WriteLine(userOutput);

                int i;
                // Skips to the first digit, so a leading dot is dropped: ".5" is read as 5. A minus
                // sign just before that digit is kept, so "-3" is read as -3.
                for (i=0; (i<userOutput.Length) && ((userOutput[i] < '0') || (userOutput[i]) > '9'); i++);

                // When the output contains no digit, the grade stays 0.
                if (i < userOutput.Length) 
                {
                    String number = (i > 0 && userOutput[i - 1] == '-') ? "-" : string.Empty;

                    // This takes digits and dots, so "1.2.3" makes the parse fail and scores 0.
                    for (;(i<userOutput.Length) && (((userOutput[i] >= '0') && (userOutput[i] <= '9')) || (userOutput[i] == '.'));i++)                        
                        number += userOutput[i];
    
                    try
                    {

                        double userValue = double.Parse(number, CultureInfo.InvariantCulture);

                        // For example, with 3.14 expected, "3.149" differs by 0.009 and scores 10,
                        // while "3.16" differs by 0.02 and scores 0.
                        if (Math.Abs(doubleTest - userValue) <= 0.01)
                            grade = 10; //Good answer!
                        else
                            grade = 0; //Bad answer!

                    }
                    catch(Exception) { 
                        grade = 0;
                    }
                }
            } 
            catch(Exception) { 
                grade = 0;
            }

            testStr.Close();
            userStr.Close();
            inStr.Close();
		}

        // Clean up
        if (File.Exists(gradeFile)) File.Delete(gradeFile);

        // Write out the grade file
        StreamWriter grd = new StreamWriter(gradeFile);
        // The grade file holds one line, either 0 or 10.
        grd.WriteLine(grade);
        grd.Close();

    }
}
