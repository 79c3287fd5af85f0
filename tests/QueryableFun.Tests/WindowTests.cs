/*
 * Checks the window's parts. ExpressionTreeBuilder must turn a query expression into tree nodes,
 * each tagged with its expression. MainForm.Run must fill the grid and the tree for a good query
 * text, and show the compiler's messages for a broken one.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Xunit;

namespace QueryableFun.Tests
{
    public class WindowTests
    {
        /// <summary>
        /// Flattens a node collection depth-first, each node before its children, so that the
        /// checks can search every level.
        /// </summary>
        private static TreeNode[] AllNodes(TreeNodeCollection nodes)
            => nodes.Cast<TreeNode>().SelectMany(node => new[] { node }.Concat(AllNodes(node.Nodes))).ToArray();

        [Fact]
        public void ExpressionTreeBuilderMirrorsTheQuery()
        {
            var tree = new TreeView();

            new ExpressionTreeBuilder(tree).Build(Source.Students.Where(student => student.LastName == "Marx").Expression);

            var nodes = AllNodes(tree.Nodes);
            Assert.Equal("Call Where", Assert.Single(tree.Nodes.Cast<TreeNode>()).Text);
            Assert.Contains(nodes, node => node.Text == "MemberAccess student.LastName");
            Assert.Contains(nodes, node => node.Text == "Constant \"Marx\"");
            Assert.Contains(nodes, node => node.Text == "Parameter student");
            Assert.All(nodes, node => Assert.IsAssignableFrom<Expression>(node.Tag));
        }

        [Fact]
        public void RunShowsTheRowsAndTreeOfTheQuery()
        {
            using (var form = new MainForm())
            {
                form.queryBox.Text = InterestingQueries.StudentCourseJoin;
                form.Run();

                // The join sample yields 50 rows, and the grid's row count matches that exactly
                // because MainForm turns AllowUserToAddRows off.
                Assert.Equal(50, form.grid.Rows.Count);
                Assert.All(form.grid.Rows.Cast<DataGridViewRow>(), row => Assert.NotEmpty((string)row.Cells["CourseName"].Value));
                Assert.Equal("Call Join", form.tree.Nodes[0].Text);
            }
        }

        [Fact]
        public void RunShowsTheCompilersMessagesForABrokenText()
        {
            using (var form = new MainForm())
            {
                // The misspelt member fails to compile, so Run writes the errors to output and
                // returns before it touches the grid or the tree.
                form.queryBox.Text = "Source.Studnts";
                form.Run();

                Assert.Contains("Studnts", form.output.Text);
                Assert.Empty(form.tree.Nodes);
            }
        }
    }
}
