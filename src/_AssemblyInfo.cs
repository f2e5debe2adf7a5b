using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Общие сведения об этой сборке предоставляются следующим набором
// набора атрибутов. Измените значения этих атрибутов, чтобы изменить
// сведения об этой сборке.
[assembly: AssemblyTitle("AdrPro2021")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("ООО Пример")]
[assembly: AssemblyProduct("Администратор профилей 2021")]
[assembly: AssemblyCopyright("Copyright ©  Текстовая фраза об авторских правах")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// Если для данного файла задан параметр ComVisible заданное значение
// равно FALSE, типы в этом файле будут недоступны для компонентов
// COM. Если необходим доступ к типу в этом файле с COM, необходимо
// задать атрибут ComVisible со значением true для этого типа.
[assembly: ComVisible(false)]

// Следующий GUID служит для идентификации библиотеки типов, если этот проект будет видимым для COM
[assembly: Guid("8242123a-3ae5-4bcd-9373-49f7060d3d32")]

// Сведения о версии состоят из следующих четырех значений:
//
// Основной номер версии
// Дополнительный номер версии 
// Номер сборки
// Редакция
//
[assembly: AssemblyVersion("4.2.0.1")]
[assembly: AssemblyFileVersion("4.2.0.1")]
