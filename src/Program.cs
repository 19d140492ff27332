/*
 * Prints a fixed console script that walks through the stages of a simulation run: parameter
 * checks, timing setup, launch, metrics and result writing. Each stage opens with a banner line
 * and then prints info lines, with Thread.Sleep pauses between some of them. The command-line
 * arguments are not read, and every time and count shown is a literal in the text, so the output
 * is the same on each run.
 */
using System;
using System.Threading;

namespace HelloWorld
{
    public class Simulator
    {
        static void Main(string[] args)
        {

             // Padding placed on both sides of each stage title to form the banner lines.
             string hashtag = " **************** ";

            Console.WriteLine(hashtag + "Check CLI Pramaeters" + hashtag);
            
            Console.WriteLine("[Info] : Read parameters ...");
            Console.WriteLine("[Info] : Check parameters ...");

            Console.WriteLine("[Info] : Read Scaling Configuration ...");
            Console.WriteLine("[Info] : Read requests  ...");
            // Blocking pause; together the five sleeps hold the thread for about 11 seconds
            // (2000+1000+4000+2000+2000 ms).
            Thread.Sleep(2000);
            Console.WriteLine("[Info] : Sorting Requestes  ...");
            Thread.Sleep(1000);

            Console.WriteLine(hashtag + "Set Simulation Time" + hashtag);

            Console.WriteLine("[Info] : set simulation start time ...");
            Console.WriteLine("[Info] : set simulation end time ...");

            Console.WriteLine(hashtag + "Launch Simulation" + hashtag);

            Console.WriteLine("[Info] : Event = Simulation Start\t Time = 10/06/2020 11:30:00");
            Console.WriteLine("[Info] : Computing events ... ");
            Thread.Sleep(4000);
            Console.WriteLine("[Info] : end of simulation\t Time = 10/06/2020 15:30:00");

            Console.WriteLine(hashtag + "Calculate Metrics" + hashtag);

            Console.WriteLine("[Info] : Computing Billing Metrics ... ");
            Console.WriteLine("[Info] : Computing Performance ... ");

            Console.WriteLine(hashtag + "Writig Results" + hashtag);

            Console.WriteLine("[Info] : Writitng Queue Results ... ");
            Thread.Sleep(2000);
            Console.WriteLine("[Info] : Writitng Workers Results ... ");
            Thread.Sleep(2000);
            Console.WriteLine("[Info] : Writitng Metrics Results ... ");

            Console.WriteLine("[Info] : Simulation time is 8 sec");
            Console.WriteLine("[Info] : scaling Up cycle = 19");
            Console.WriteLine("[Info] : scaling Down cycle = 15");
            Console.WriteLine("[Info] : Treated requests = 10.000");
            Console.WriteLine(hashtag + "End Of simulation" + hashtag);
        }
    }
}
