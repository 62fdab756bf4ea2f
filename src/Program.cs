/*
 * Starts the program with one main window, in which an EntryHost holds an EntryPanel set up from
 * the command-line arguments. The window and one of its document buttons are stored on Database
 * before the panel is created.
 */
using System;
using System.Windows.Forms;

public static class Program
{
    /// <summary>Program.exe mode [order id] [delivery id] [delete]</summary>
    [STAThread]
    public static void Main(string[] args)
    {
        Application.EnableVisualStyles();
        Application.Run(CreateMainWindow(args));
    }

    /// <summary>The main window with an EntryHost holding one EntryPanel in the given mode.</summary>
    public static MainWindow CreateMainWindow(string[] args)
    {
        MainWindow window = new MainWindow(string.Join(" ", args));
        Database.Window = window;
        Database.DocumentButton = window.DocumentButtons[1];
        EntryHost host = new EntryHost();
        window.Controls.Add(host);
        host.BringToFront();
        EntryPanel panel = new EntryPanel(Argument(args, 0));
        panel.SetRecordId(Argument(args, 1));
        panel.SetDeliveryId(Argument(args, 2));
        // Deleting is allowed only when the fourth argument is exactly "delete". For example, "5
        // 42 7 delete" gives mode 5, record 42, delivery 7 and deleting allowed.
        panel.AllowDelete = args.Length > 3 && args[3] == "delete";
        panel.Dock = DockStyle.Fill;
        host.Controls.Add(panel);
        return window;
    }

    private static int Argument(string[] args, int index)
    {
        // A missing argument gives 0.
        return args.Length > index ? (int)Database.ParseNumber(args[index]) : 0;
    }
}
