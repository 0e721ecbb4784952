// Stands in for the Silverlight browser plug-in, which does not run here: it starts the app, shows it as text and clicks the page typed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

var app = new PagingApp.App();
app.OnStartup();
var buttons = new List<Button>();
Show(app.RootVisual);
for (string line; (line = Console.ReadLine()) != null;)
{
    var button = buttons.Find(b => b.Content.ToString() == line.Trim());
    if (button == null)
        Console.WriteLine("There is no page " + line);
    else
    {
        buttons.Clear();
        button.OnClick();
        Show(app.RootVisual);
    }
}
app.OnExit();

void Show(UIElement element)
{
    if (element is UserControl control)
        Show(control.Content);
    if (element is Panel panel)
        panel.Children.ForEach(Show);
    if (element is DataGrid grid)
        foreach (var row in grid.Rows)
        {
            Console.WriteLine(string.Join("\t", row.Item.GetType().GetProperties().Select(p => p.GetValue(row.Item))));
            if (row.Details is Panel details)
            {
                var shown = details.Children.OfType<Button>().ToList();
                buttons.AddRange(shown);
                Console.WriteLine(string.Join(" ", shown.Select(b => "[" + b.Content + "]")));
            }
        }
}
