using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cyrania.Queryable;
using Microsoft.CSharp;

namespace QueryableFun
{
    /// <summary>
    /// Compiles the query box's text at run time against Source, and shows the query's rows in the
    /// grid and its expression in the tree.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// The query text goes in at {0}; #line makes the compiler's messages count its lines.
        /// </summary>
        private const string QueryTemplate = @"using System.Linq;
using Cyrania.Queryable;
using QueryableFun;

public static class Query
{{
    public static IQueryable Run()
    {{
        return
#line 1 ""Query""
{0}
#line default
        ;
    }}
}}";

        private readonly ComboBox picker = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        internal readonly TextBox queryBox = new TextBox
        {
            Dock = DockStyle.Top, Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Height = 200,
            Font = new Font(FontFamily.GenericMonospace, 9), Text = InterestingQueries.Default
        };
        internal readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false
        };
        internal readonly TreeView tree = new TreeView { Dock = DockStyle.Fill };
        internal readonly TextBox output = new TextBox
        {
            Dock = DockStyle.Bottom, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Height = 100
        };
        private readonly ExpressionTreeBuilder treeBuilder;

        public MainForm()
        {
            Text = "QueryableFun";
            Size = new Size(1000, 750);
            treeBuilder = new ExpressionTreeBuilder(tree);

            picker.Items.AddRange(InterestingQueries.Queries.Select(query => (object)query.Key).ToArray());
            picker.SelectedIndexChanged += (sender, e) => queryBox.Text = InterestingQueries.QueryDictionary[(string)picker.SelectedItem];
            var runButton = new Button { Dock = DockStyle.Top, Text = "Run" };
            runButton.Click += (sender, e) => Run();
            tree.AfterSelect += (sender, e) => output.Text = e.Node.Tag.ToString();

            var split = new SplitContainer { Dock = DockStyle.Fill, Width = 1000, SplitterDistance = 550 };
            split.Panel1.Controls.Add(grid);
            split.Panel2.Controls.Add(tree);
            // Docking goes from the last control added to the first, so the fill comes first.
            Controls.AddRange(new Control[] { split, output, runButton, queryBox, picker });
        }

        /// <summary>
        /// Shows the rows and expression of the query box's text, or the compiler's messages where
        /// it does not compile.
        /// </summary>
        internal void Run()
        {
            var parameters = new CompilerParameters(new[]
            {
                "System.dll", "System.Core.dll", typeof(Student).Assembly.Location, typeof(Source).Assembly.Location
            }) { GenerateInMemory = true };

            using (var compiler = new CSharpCodeProvider())
            {
                var results = compiler.CompileAssemblyFromSource(parameters, string.Format(QueryTemplate, queryBox.Text));

                if (results.Errors.HasErrors)
                {
                    output.Text = string.Join(Environment.NewLine, results.Errors.Cast<CompilerError>());
                    return;
                }

                var query = (IQueryable)results.CompiledAssembly.GetType("Query").GetMethod("Run").Invoke(null, null);

                grid.DataSource = Activator.CreateInstance(typeof(List<>).MakeGenericType(query.ElementType), query);
                treeBuilder.Build(query.Expression);
                output.Text = string.Empty;
            }
        }
    }
}
