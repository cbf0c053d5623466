/*
 * Declares the Do, Undo and Redo contract for undoable commands.
 */
namespace calculatorUI.clsUndoRedo
{
    public interface ICommand
    {
        void Do();
        void Undo();
        void Redo();
    }
}
