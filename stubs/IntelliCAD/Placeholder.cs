namespace Teigha.Runtime { }
