/*
 * A static command list shared by the GUI, the example and the tests.
 */
using System.Collections.Generic;

namespace MAssist
{
    public static class Debug
    {
        public static List<MCommandItem> commandItemList = new List<MCommandItem>();
    }
}
