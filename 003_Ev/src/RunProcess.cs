/*
 * Launches an external program with arguments, blocks until it exits, and reports success only for
 * exit code 0.
 */
using UnityEngine;
using System.Diagnostics;



public class RunProcess : MonoBehaviour
{

    public static bool Run(string programPath, string args)
    {
        UnityEngine.Debug.Log("start Running Python : " + args);

        Process process = new Process();
        process.StartInfo.UseShellExecute = false;
        process.StartInfo.FileName = programPath;
        process.StartInfo.Arguments = args;
        process.Start();

        // Polls HasExited in a loop, so the calling thread waits for the whole run.
        while (true)
        {
            if( process.HasExited )
            {
                break;
            }
        }
        
        if( process.ExitCode != 0 )
        {
            DebugFileLogger.LogError(string.Format("{0} Process Err : {1}", programPath, args ));
            return false;
        }

        return true;
    }
}
