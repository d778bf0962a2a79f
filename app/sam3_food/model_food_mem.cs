/*
 * Holds one line of a recipe (an article, its units, nutrition values, quantity, cost and a
 * partial amount) in memory, in a form that data-bound views can observe. Each public property
 * stores its value in a private field and then raises PropertyChanged with the property's own
 * name. Only the article code is normalized on the way in; every other value is stored exactly as
 * assigned. The other class declared here has no members.
 */
using System;
using System.ComponentModel;

namespace sam3_food
{
    /// <summary>
    /// Declares no fields, properties or methods, so it carries no state.
    /// </summary>
    class model_food_mem
    {
    }


    //ESTRUCTURAS PARA ALMACENAR EN MEMORIA
    public class mem_food_recetas_det : INotifyPropertyChanged
    {
        private string _recetd_articulo;
        /// <summary>
        /// Article code of the recipe line, kept in upper case.
        /// </summary>
        public string recetd_articulo
        {
            get
            {
                return _recetd_articulo;
            }
            set
            {
                // Normalizes before storing. For example, "arroz" becomes "ARROZ" and null becomes
                // "", so the getter never returns null once the setter has run. ToUpper uses the
                // current culture.
                this._recetd_articulo = value == null ? "" : value.ToUpper();
                // Raised after the field is updated, so a handler that reads the getter sees the
                // new value.
                this.OnPropertyChanged("recetd_articulo");
            }
        }
        private string _recetd_descripcion;
        public string recetd_descripcion
        {
            get
            {
                return _recetd_descripcion;
            }
            set
            {
                // Unlike the article code, null and mixed case are kept as given.
                this._recetd_descripcion = value;
                this.OnPropertyChanged("recetd_descripcion");
            }
        }
        private string _recetd_unidad;
        public string recetd_unidad
        {
            get
            {
                return _recetd_unidad;
            }
            set
            {
                this._recetd_unidad = value;
                this.OnPropertyChanged("recetd_unidad");
            }
        }
        private string _recetd_unidcons;
        public string recetd_unidcons
        {
            get
            {
                return _recetd_unidcons;
            }
            set
            {
                this._recetd_unidcons = value;
                this.OnPropertyChanged("recetd_unidcons");
            }
        }
        private decimal _recetd_nutric_densdper;
        private decimal _recetd_nutric_kcalo;
        /// <summary>
        /// The nutrition setters do no range or sign checks; negative values are stored unchanged.
        /// </summary>
        public decimal recetd_nutric_kcalo
        {
            get
            {
                return _recetd_nutric_kcalo;
            }
            set
            {
                this._recetd_nutric_kcalo = value;
                this.OnPropertyChanged("recetd_nutric_kcalo");
            }
        }
        private decimal _recetd_nutric_grasa;
        public decimal recetd_nutric_grasa
        {
            get
            {
                return _recetd_nutric_grasa;
            }
            set
            {
                this._recetd_nutric_grasa = value;
                this.OnPropertyChanged("recetd_nutric_grasa");
            }
        }
        private decimal _recetd_nutric_carbo;
        public decimal recetd_nutric_carbo
        {
            get
            {
                return _recetd_nutric_carbo;
            }
            set
            {
                this._recetd_nutric_carbo = value;
                this.OnPropertyChanged("recetd_nutric_carbo");
            }
        }
        private decimal _recetd_nutric_prote;
        public decimal recetd_nutric_prote
        {
            get
            {
                return _recetd_nutric_prote;
            }
            set
            {
                this._recetd_nutric_prote = value;
                this.OnPropertyChanged("recetd_nutric_prote");
            }
        }
        private decimal _recetd_nutric_fibra;
        public decimal recetd_nutric_fibra
        {
            get
            {
                return _recetd_nutric_fibra;
            }
            set
            {
                this._recetd_nutric_fibra = value;
                this.OnPropertyChanged("recetd_nutric_fibra");
            }
        }
        private decimal _recetd_nutric_sodio;
        public decimal recetd_nutric_sodio
        {
            get
            {
                return _recetd_nutric_sodio;
            }
            set
            {
                this._recetd_nutric_sodio = value;
                this.OnPropertyChanged("recetd_nutric_sodio");
            }
        }
        private decimal _recetd_cantidad;
        public decimal recetd_cantidad
        {
            get
            {
                return _recetd_cantidad;
            }
            set
            {
                // Assigning a quantity does not update recetd_parcial; each value changes only
                // through its own setter.
                this._recetd_cantidad = value;
                this.OnPropertyChanged("recetd_cantidad");
            }
        }
        private decimal _recetd_costo;
        public decimal recetd_costo
        {
            get
            {
                return _recetd_costo;
            }
            set
            {
                this._recetd_costo = value;
                this.OnPropertyChanged("recetd_costo");
            }
        }
        private decimal _recetd_parcial;
        public decimal recetd_parcial
        {
            get
            {
                return _recetd_parcial;
            }
            set
            {
                // Holds whatever the caller assigns and is not derived here from quantity or cost.
                this._recetd_parcial = value;
                this.OnPropertyChanged("recetd_parcial");
            }
        }
        private int _valido;
        /// <summary>
        /// Plain integer flag with no range check; its meaning depends on the code that reads it.
        /// </summary>
        public int valido
        {
            get
            {
                return _valido;
            }
            set
            {
                this._valido = value;
                this.OnPropertyChanged("valido");
            }
        }
        
        /// <summary>
        /// Raised on every assignment, even when the new value equals the old one.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The string passed in must match the property name exactly, or bound views listening for
        /// that name will not refresh.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null, and the call is skipped.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
