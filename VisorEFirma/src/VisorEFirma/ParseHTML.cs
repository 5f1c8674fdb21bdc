using System.Collections.Generic;
using System.IO;
using System.Text;

namespace VisorEFirma
{
    /// <summary>
    /// Atributo de una etiqueta HTML; el valor se escribe tal cual, con sus comillas si las lleva.
    /// </summary>
    public class Attribute
    {
        public Attribute()
        {
        }

        public Attribute(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Una etiqueta HTML: su nombre en minúsculas ("p", "/body") y sus atributos.
    /// </summary>
    public class AttributeList : Attribute
    {
        private readonly List<Attribute> _lista = new List<Attribute>();

        public void Add(Attribute attribute)
        {
            _lista.Add(attribute);
        }

        public void Clear()
        {
            _lista.Clear();
        }

        public int Count
        {
            get { return _lista.Count; }
        }

        public Attribute this[int index]
        {
            get { return _lista[index]; }
        }
    }

    /// <summary>
    /// Recorre un fichero HTML carácter a carácter. Parse devuelve el carácter leído, o 0 cuando
    /// empieza una etiqueta, que se lee con GetTag. AddTag inserta la etiqueta m_tag, con los
    /// atributos añadidos y el texto Value, delante de la última etiqueta leída y guarda el fichero.
    /// </summary>
    public class ParseHTML : AttributeList
    {
        public string m_tag;
        private string _filePath;
        private string _fuente = string.Empty;
        private int _posicion;
        private int _inicioUltimaEtiqueta = -1;

        public string FilePath
        {
            get { return _filePath; }
            set
            {
                _filePath = value;
                _fuente = File.ReadAllText(value);
                _posicion = 0;
                _inicioUltimaEtiqueta = -1;
            }
        }

        public bool Eof()
        {
            return _posicion >= _fuente.Length;
        }

        public char Parse()
        {
            if (_fuente[_posicion] == '<' && _posicion + 1 < _fuente.Length &&
                (char.IsLetter(_fuente[_posicion + 1]) || _fuente[_posicion + 1] == '/'))
            {
                return (char)0;
            }
            return _fuente[_posicion++];
        }

        public AttributeList GetTag()
        {
            AttributeList etiqueta = new AttributeList();
            _inicioUltimaEtiqueta = _posicion;
            int fin = _fuente.IndexOf('>', _posicion);
            if (fin < 0) fin = _fuente.Length - 1;
            string texto = _fuente.Substring(_posicion + 1, fin - _posicion - 1).Trim().TrimEnd('/');
            _posicion = fin + 1;

            int espacio = texto.IndexOfAny(new char[] { ' ', '\t', '\r', '\n' });
            etiqueta.Name = (espacio < 0 ? texto : texto.Substring(0, espacio)).ToLowerInvariant();
            string resto = espacio < 0 ? string.Empty : texto.Substring(espacio + 1);
            foreach (string parte in resto.Split(new char[] { ' ', '\t', '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                int igual = parte.IndexOf('=');
                etiqueta.Add(igual < 0 ? new Attribute(parte.ToLowerInvariant(), string.Empty) : new Attribute(parte.Substring(0, igual).ToLowerInvariant(), parte.Substring(igual + 1)));
            }
            return etiqueta;
        }

        public void AddTag()
        {
            StringBuilder etiqueta = new StringBuilder("<" + m_tag);
            for (int i = 0; i < Count; i++)
            {
                etiqueta.Append(" " + this[i].Name + "=" + this[i].Value);
            }
            etiqueta.Append(">" + System.Net.WebUtility.HtmlEncode(Value ?? string.Empty) + "</" + m_tag + ">");

            int insercion = _inicioUltimaEtiqueta >= 0 ? _inicioUltimaEtiqueta : _fuente.Length;
            _fuente = _fuente.Insert(insercion, etiqueta.ToString());
            _posicion = insercion + etiqueta.Length;
            _inicioUltimaEtiqueta = -1;
            Clear();
            File.WriteAllText(_filePath, _fuente);
        }
    }
}
