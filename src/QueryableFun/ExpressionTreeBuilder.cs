/*
 * Renders a LINQ expression tree into a WinForms TreeView, with one tree node per non-null
 * expression node. Build clears the view and starts the visit. The Visit override creates each
 * node, attaches it under currentNode and makes it current. base.Visit then calls the typed Visit
 * methods, which relabel that current node, and visits the children, which nest beneath it.
 * currentNode is the only shared state and returns to the parent after each visit.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace QueryableFun
{
    public class ExpressionTreeBuilder : ExpressionVisitor
    {
        /// <summary>
        /// Tree node of the expression being visited. It is null before the root is placed, so that
        /// node goes straight into Tree.Nodes.
        /// </summary>
        private TreeNode currentNode;

        public ExpressionTreeBuilder(TreeView tree)
        {
            Tree = tree ?? throw new ArgumentNullException(nameof(tree));
        }
        public TreeView Tree { get; }

        public void Build(Expression expression)
        {
            // Repainting stays suspended for the whole rebuild, and the finally block resumes it
            // even if visiting throws.
            Tree.BeginUpdate();

            try
            {
                Tree.Nodes.Clear();

                Visit(expression);

                Tree.ExpandAll();

                if (Tree.Nodes.Count > 0)
                {
                    Tree.Nodes[0].EnsureVisible();
                }
            }
            finally
            {
                Tree.EndUpdate();
            }
        }

        public override Expression Visit(Expression node)
        {
            // Null children get no tree node and leave currentNode unchanged.
            if (node == null) return base.Visit(node);

            // The NodeType label stays unless a typed override below replaces it, e.g. Equal or
            // Lambda.
            var treeNode = new TreeNode(node.NodeType.ToString());
            treeNode.Tag = node;

            if (currentNode != null)
            {
                currentNode.Nodes.Add(treeNode);
            }
            else
            {
                Tree.Nodes.Add(treeNode);
            }

            currentNode = treeNode;

            try
            {
                return base.Visit(node);
            }
            finally
            {
                // Restoring the parent lets siblings attach at the right level. After the root
                // this returns to null, ready for the next Build.
                currentNode = currentNode?.Parent;
            }
        }

        protected override Expression VisitConstant(ConstantExpression node)
        {
            if (node.Value is string)
            {
                // Strings are shown quoted, e.g. Constant "abc". Other values use their ToString,
                // e.g. Constant 5.
                currentNode.Text = string.Format("{0} \"{1}\"", node.NodeType, node.Value);
            }
            else
            {
                currentNode.Text = string.Format("{0} {1}", node.NodeType, node.Value);
            }

            return base.VisitConstant(node);
        }

        protected override Expression VisitMember(MemberExpression node)
        {
            if (node.NodeType == ExpressionType.MemberAccess)
            {
                if (node.Expression is ParameterExpression pexpr)
                {
                    // Access on a lambda parameter also names the parameter, e.g. student =>
                    // student.Id gives MemberAccess student.Id.
                    currentNode.Text = string.Format("{0} {1}.{2}", node.NodeType, pexpr.Name, node.Member.Name);
                }
                else
                {
                    currentNode.Text = string.Format("{0} {1}", node.NodeType, node.Member.Name);
                }
            }

            return base.VisitMember(node);
        }

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            currentNode.Text = string.Format("{0} {1}", node.NodeType, node.Method.Name);

            return base.VisitMethodCall(node);
        }

        protected override Expression VisitParameter(ParameterExpression node)
        {
            currentNode.Text = string.Format("{0} {1}", node.NodeType, node.Name);

            return base.VisitParameter(node);
        }
    }
}
