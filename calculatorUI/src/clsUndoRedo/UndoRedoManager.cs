using System;
using System.Collections.Generic;

namespace calculatorUI.clsUndoRedo
{
    /// <summary>
    /// 元に戻す/やり直しの履歴を管理する。
    /// Do only records a command whose change the caller has already applied; Undo and Redo move
    /// the most recent command between the two stacks (ToArray()[0] is the most recent one) and
    /// call its Undo/Redo. CanUndoChange/CanRedoChange are raised after every Do, Undo and Redo.
    /// </summary>
    public class UndoRedoManager
    {
        /// <summary>元に戻す履歴</summary>
        public Stack<ICommand> undo = new Stack<ICommand>();
        /// <summary>やり直し履歴</summary>
        public Stack<ICommand> redo = new Stack<ICommand>();

        /// <summary>元に戻せる状態が変わった時に発生する</summary>
        public event EventHandler CanUndoChange;
        /// <summary>やり直せる状態が変わった時に発生する</summary>
        public event EventHandler CanRedoChange;

        /// <summary>元に戻せるかどうか</summary>
        public bool CanUndo
        {
            get { return undo.Count > 0; }
        }

        /// <summary>やり直せるかどうか</summary>
        public bool CanRedo
        {
            get { return redo.Count > 0; }
        }

        /// <summary>
        /// 実行済みの操作を履歴に記録する（やり直し履歴はクリア）
        /// </summary>
        public void Do(ICommand command)
        {
            undo.Push(command);
            redo.Clear();
            OnChange();
        }

        /// <summary>
        /// 実行済みの操作を、やり直し/元に戻す処理のデリゲートと引数で記録する
        /// </summary>
        public void Do(Delegate doMethod, object[] doArgs, Delegate undoMethod, object[] undoArgs)
        {
            Do(new DelegateCommand(doMethod, doArgs, undoMethod, undoArgs));
        }

        /// <summary>
        /// 最後の操作を元に戻す
        /// </summary>
        public void Undo()
        {
            ICommand command = undo.Pop();
            command.Undo();
            redo.Push(command);
            OnChange();
        }

        /// <summary>
        /// 最後に元に戻した操作をやり直す
        /// </summary>
        public void Redo()
        {
            ICommand command = redo.Pop();
            command.Redo();
            undo.Push(command);
            OnChange();
        }

        private void OnChange()
        {
            if (CanUndoChange != null) CanUndoChange(this, EventArgs.Empty);
            if (CanRedoChange != null) CanRedoChange(this, EventArgs.Empty);
        }

        /// <summary>
        /// デリゲートで渡された操作（DynamicInvokeで呼ぶ）
        /// </summary>
        private class DelegateCommand : ICommand
        {
            private Delegate m_doMethod, m_undoMethod;
            private object[] m_doArgs, m_undoArgs;

            public DelegateCommand(Delegate doMethod, object[] doArgs, Delegate undoMethod, object[] undoArgs)
            {
                m_doMethod = doMethod;
                m_doArgs = doArgs;
                m_undoMethod = undoMethod;
                m_undoArgs = undoArgs;
            }

            public void Do()
            {
                m_doMethod.DynamicInvoke(m_doArgs);
            }

            public void Undo()
            {
                m_undoMethod.DynamicInvoke(m_undoArgs);
            }

            public void Redo()
            {
                Do();
            }
        }
    }
}
