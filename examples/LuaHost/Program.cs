namespace LuaHost
{
    using System;
    using System.IO;
    using XLua;

    /// <summary>
    /// The host's part: creates a LuaEnv and runs the Lua file named on the command line.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: LuaHost <file.lua>");
                return 2;
            }
            using (LuaEnv env = new LuaEnv())
            {
                try
                {
                    env.DoString(File.ReadAllText(args[0]), args[0]);
                }
                catch (LuaException exception)
                {
                    Console.Error.WriteLine(exception.Message);
                    return 1;
                }
            }
            return 0;
        }
    }
}
