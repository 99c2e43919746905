/*
 * Model holding a single settable string, AppName, for form binding.
 */
namespace ToDoProtoType.Models
{
    public class ToDoModel
    {
        public string AppName { get; set; }
    }
}
