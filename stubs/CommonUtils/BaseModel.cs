// Stand-in for the maker's utility library (CommonUtils): the base of the library's models.
using System.ComponentModel;

namespace CommonUtils.ModelProviders
{
    public abstract class BaseModel : INotifyPropertyChanged
    {
        protected BaseModel()
        {
        }

        protected BaseModel(int id)
        {
            Id = id;
        }

        public int Id { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string property_name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property_name));
        }
    }
}
