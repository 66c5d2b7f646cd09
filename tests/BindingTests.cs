using System.ComponentModel;
using Cognex.Windows.Forms;
using Xunit;

namespace Cognex.CheckMate.Tests
{
    public class BindingTests
    {
        public class Node : INotifyPropertyChanged
        {
            private Node child_;
            private int value_;
            public event PropertyChangedEventHandler PropertyChanged;
            public Node Child { get { return child_; } set { child_ = value; Raise("Child"); } }
            public int Value { get { return value_; } set { value_ = value; Raise("Value"); } }
            private void Raise(string name) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name)); }
        }

        [Fact]
        public void OneWayAndTwoWayFollowANestedPath()
        {
            Node root = new Node { Child = new Node { Value = 1 } };
            Node oneWay = new Node(), twoWay = new Node();
            using (BindingController bc = new BindingController())
            {
                bc.BindOneWay(oneWay, "Value", root, "Child.Value");
                bc.BindTwoWay(twoWay, "Value", root, "Child.Value");
                Assert.Equal(1, oneWay.Value);

                Node replaced = new Node { Value = 5 };
                root.Child = replaced;
                Assert.Equal(5, oneWay.Value);
                Assert.Equal(5, twoWay.Value);

                twoWay.Value = 7;
                Assert.Equal(7, replaced.Value);
                Assert.Equal(7, oneWay.Value);
            }
            root.Child.Value = 9;
            Assert.Equal(7, oneWay.Value);
        }
    }
}
