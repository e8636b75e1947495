using System;
using System.IO;

class CheckerInt
{
    static void Main(string[] args)
    {
        // Arguments in order: contestant output, input data, expected answer, mark file.
        String user_file = args[0];
        String dataIn = args[1];
        String correctFile = args[2];
        String MarkFile = args[3];


        int mark = 0;

        //if user file exists
        if(File.Exists(user_file))
        {
            //set up file readers
            StreamReader readIn = new StreamReader(dataIn);
            StreamReader readInCorrect = new StreamReader(correctFile);
            StreamReader readInUser = new StreamReader(user_file);
            //read buffers
            string correctBuff;
            //read correct result
            correctBuff = readInCorrect.ReadLine();
            // The expected answer must be on the first line of the correct file. This parse sits
            // outside the try, so a bad value there throws before any mark file is written.
            long correctLine = long.Parse(correctBuff.Trim());
            try
            {
                //read the user line
                string readOut = readInUser.ReadToEnd();
                Console.WriteLine(readOut);
                int position = 0;
                //search for the first integer
                while (position < readOut.Length &&
                    (readOut[position] < '0' || readOut[position] > '9'))
                    position++;
                //If there was an integer then read it
                if (position < readOut.Length)
                {
                    long userLine = 0;
                    // Only digits are read; a minus sign just before them makes the value negative,
                    // so "ans -42." reads as -42.
                    long sign = (position > 0 && readOut[position - 1] == '-') ? -1 : 1;
                    while (position < readOut.Length &&
                        (readOut[position] >= '0' && readOut[position] <= '9'))
                        userLine = userLine * 10 + sign * (readOut[position++] - '0');
                    //mark the line once we have the users answer
                    if (correctLine == userLine)
                        mark = 10;
                    else
                        mark = 0;
                }
            }
            catch (Exception )
            {
                //dont give mark
                mark = 0;
            }

            readInCorrect.Close();
            readInUser.Close();
            readIn.Close();
        }
        if (File.Exists(MarkFile))
            File.Delete(MarkFile);

        StreamWriter outmark = new StreamWriter(MarkFile);
        outmark.WriteLine(mark);
        outmark.Close();

    }
}
