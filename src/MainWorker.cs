/*
 * Holds the settings folder path as a mutable static, which the tests repoint to temporary
 * folders.
 */
using System;
using System.IO;

namespace ZalleDor
{
    public static class MainWorker
    {
        public static string userPathSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "AR-QSO-Party-OutOfState");
    }
}
