/*
 * Creates, loads, copies and destroys entity-relationship diagram tables and connectors, keeping
 * the design canvas's shape and connector lists and its controls in step with the rows stored
 * through ERDataAccess. New tables are saved as soon as they are built, while tables with a known
 * ID are rebuilt from that ID without saving. The connector methods choose a concrete class from
 * the relationship kind, add the connector to the canvas's connector list and leave it as the
 * selected item. The removal methods delete connector rows, and the full shape removal also takes
 * the connectors off the canvas and detaches them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace EvviVan
{
    internal sealed class ERShapeFactory : ShapeFactory
    {

        /// <summary>
        /// Detaches the connector before deleting its stored row, looked up by ConnectorID.
        /// </summary>
        internal static void DestoryERConnector(DesignCanvas pobjDesignCanvas, Connector pobjConnector)
        {
            pobjConnector.Detach();
            ERDataAccess.RemoveERConnectorRow(pobjConnector.ConnectorID);
        }

        /// <summary>
        /// Deletes only the stored rows of the connectors at both ends of the shape. The connector
        /// objects stay attached and stay in the canvas lists, so the diagram on screen does not
        /// change.
        /// </summary>
        internal static void RemoveERConnectorFromDB(DesignCanvas pobjDesignCanvas, Shape pobjShape)
        {
            foreach(Connector x in pobjShape.SourceConnectors) {
                ERDataAccess.RemoveERConnectorRow(x.ConnectorID);
            }
            foreach(Connector x in pobjShape.DestinationConnectors) {
                ERDataAccess.RemoveERConnectorRow(x.ConnectorID);
            }
        }

        /// <summary>
        /// Each connector is removed from the canvas list, detached and has its row deleted. Only
        /// then are the shape's control and row removed. Connectors where the shape is the source
        /// are detached from their destination, and connectors where it is the destination are
        /// detached from their source.
        /// </summary>
        internal static void DestoryERShape(DesignCanvas pobjDesignCanvas, Shape pobjShape)
        {
            foreach(Connector x in pobjShape.SourceConnectors) {                
                pobjDesignCanvas.RemoveConnectorList(x);
                x.DetachFromDestination();
                ERDataAccess.RemoveERConnectorRow(x.ConnectorID);
            }
            foreach(Connector x in pobjShape.DestinationConnectors) {
                pobjDesignCanvas.RemoveConnectorList(x);
                x.DetachFromSource();
                ERDataAccess.RemoveERConnectorRow(x.ConnectorID);
            }
            // The control is removed from the canvas before Dispose, so the canvas never holds a
            // disposed child. Setting the parameter to null clears only this method's copy of the
            // reference, not the caller's. Focus then goes back to the canvas.
            pobjDesignCanvas.Controls.Remove(pobjShape);
            ERDataAccess.RemoveDiagramShapeRow(pobjShape.ShapeID);
            pobjShape.Dispose();
            pobjShape = null;            
            pobjDesignCanvas.Focus();
        }
        
        /// <summary>
        /// The selection is cleared first, so the new shape ends up as the only selected item. Only
        /// Table is handled; any other ERShapeEnum value throws with UnknownTypeMessage before
        /// anything is added to the canvas.
        /// </summary>
        public static ERShape CreateERShape(ERDesignCanvas pobjERDesignCanvas, ERShapeEnum pobjERShapeType, int pintSchemaID, int pintERShapeID)
        {
            pobjERDesignCanvas.ClearSelection();
            ERShape pobjERShape = null;
            switch(pobjERShapeType) {
                case ERShapeEnum.Table: {
                        // An ID of 0 means a new table, which is built and saved at once. Any
                        // other ID rebuilds the table for that existing ID without saving it.
                        if ((pintERShapeID == 0)) {
                            pobjERShape = new ERTable(pobjERDesignCanvas, pintSchemaID);
                            pobjERShape.Save();
                        }
                        else {
                            pobjERShape = new ERTable(pobjERDesignCanvas, pintERShapeID, pintSchemaID);
                        }
                        ((ERTable)(pobjERShape)).ItemChanged += pobjERDesignCanvas.Item_ItemChanged;
                        break;
                    }
                default: {
                        throw new Exception(ERDataAccess.UnknownTypeMessage);
                    }
            }
            // The shape goes into both the canvas list and Controls, and is brought to the front
            // so it draws above the shapes already there.
            pobjERDesignCanvas.AddShapeList(pobjERShape);
            pobjERDesignCanvas.Controls.Add(pobjERShape);
            pobjERShape.BringToFront();
            pobjERDesignCanvas.Focus();
            pobjERShape.MarkSelected();
            return pobjERShape;
        }

        /// <summary>
        /// Passes an ID of 0, so this overload always creates and saves a new table.
        /// </summary>
        public static ERShape CreateERShape(ERDesignCanvas pobjERDesignCanvas, ERShapeEnum pobjERShapeType, int pintSchemaID)
        {
            return CreateERShape(pobjERDesignCanvas, pobjERShapeType, pintSchemaID, 0);
        }

        /// <summary>
        /// Rebuilds a connector that has a known ID. It returns null when CanConnect rejects the
        /// pair. Unlike CreateERConnector, it saves nothing and shows no relation dialog.
        /// </summary>
        public static ERConnector LoadERConnector(ERConnectorEnum pobjERConnectorEnum, Shape pobjSrcShape, Shape pobjDesShape, List<Connector> pobjConnectorList, DesignCanvas pobjDesignCanvas, int pintConnectorID)
        {
            if (ShapeFactory.CanConnect(pobjSrcShape, pobjDesShape, pobjConnectorList)) {
                pobjDesignCanvas.ClearSelection();
                ERConnector pobjERConnector = null;
                switch(pobjERConnectorEnum) {
                    case ERConnectorEnum.OneToOne: {
                            pobjERConnector = new ERConnector(pobjSrcShape, pobjDesShape, pintConnectorID, pobjDesignCanvas.DiagramID);
                            break;
                        }
                    case ERConnectorEnum.OneToMany: {
                            pobjERConnector = new EROneToManyConnector(pobjSrcShape, pobjDesShape, pintConnectorID, pobjDesignCanvas.DiagramID);
                            break;
                        }
                    case ERConnectorEnum.ManyToMany: {
                            pobjERConnector = new ERManyToManyConnector(pobjSrcShape, pobjDesShape, pintConnectorID, pobjDesignCanvas.DiagramID);
                            break;
                        }
                    default: {
                            throw new Exception(ERDataAccess.UnknownTypeMessage);
                        }
                }
                pobjDesignCanvas.AddConnectorList(pobjERConnector);
                pobjERConnector.MarkSelected();
                return pobjERConnector;
            }
            return null;
        }

        /// <summary>
        /// Builds a connector from an existing row, taking its kind from the row's ConnectorType
        /// cast to ERConnectorEnum. There is no CanConnect check and no ClearSelection call. The
        /// new connector is saved before it is added to the canvas list and selected.
        /// </summary>
        public static ERConnector CopyERConnector(ERDataSet.ERConnectorRow pobjERConnectorRowSrc, Shape pobjSrcShape, Shape pobjDesShape, DesignCanvas pobjDesignCanvas)
        {
            ERConnector pobjERConnector = null;
            switch((ERConnectorEnum)(pobjERConnectorRowSrc.ConnectorType)) {
                case ERConnectorEnum.OneToMany: {
                        pobjERConnector = new EROneToManyConnector(pobjERConnectorRowSrc, pobjSrcShape, pobjDesShape, pobjDesignCanvas.DiagramID);
                        break;
                    }
                case ERConnectorEnum.ManyToMany: {
                        pobjERConnector = new ERManyToManyConnector(pobjERConnectorRowSrc, pobjSrcShape, pobjDesShape, pobjDesignCanvas.DiagramID);
                        break;
                    }
                case ERConnectorEnum.OneToOne: {
                        pobjERConnector = new ERConnector(pobjERConnectorRowSrc, pobjSrcShape, pobjDesShape, pobjDesignCanvas.DiagramID);
                        break;
                    }
                default: {
                        throw new Exception(ERDataAccess.UnknownTypeMessage);
                    }
            }
            pobjERConnector.Save();
            pobjDesignCanvas.AddConnectorList(pobjERConnector);
            pobjERConnector.MarkSelected();
            return pobjERConnector;
        }

        /// <summary>
        /// Creates a new connector between two shapes and returns null when CanConnect rejects the
        /// pair. Both end shapes and the connector are saved before the connector is registered
        /// with the canvas.
        /// </summary>
        public static ERConnector CreateERConnector(ERConnectorEnum pobjERConnectorEnum, Shape pobjSrcShape, Shape pobjDesShape, List<Connector> pobjConnectorList, DesignCanvas pobjDesignCanvas)
        {
            if (ShapeFactory.CanConnect(pobjSrcShape, pobjDesShape, pobjConnectorList)) {
                pobjDesignCanvas.ClearSelection();
                ERConnector pobjERConnector = null;
                switch(pobjERConnectorEnum) {
                    case ERConnectorEnum.OneToOne: {
                            pobjERConnector = new ERConnector(pobjSrcShape, pobjDesShape, pobjDesignCanvas.DiagramID);
                            break;
                        }
                    case ERConnectorEnum.OneToMany: {
                            pobjERConnector = new EROneToManyConnector(pobjSrcShape, pobjDesShape, pobjDesignCanvas.DiagramID);
                            break;
                        }
                    case ERConnectorEnum.ManyToMany: {
                            pobjERConnector = new ERManyToManyConnector(pobjSrcShape, pobjDesShape, pobjDesignCanvas.DiagramID);
                            break;
                        }
                    default: {
                            throw new Exception(ERDataAccess.UnknownTypeMessage);
                        }
                }
                // When both ends are ERTable, a modal ERRelationForm runs first. Its IZon and
                // RelationKind values are then copied onto the connector.
                if ((pobjSrcShape is ERTable && pobjDesShape is ERTable)) {
                    ERRelationForm pobjERRelationForm = new ERRelationForm();
                    pobjERRelationForm.ShowDialog();
                    pobjERConnector.SetIZon(pobjERRelationForm.IZon);
                    pobjERConnector.SetRelationKind(pobjERRelationForm.RelationKind);
                }
                // The second check uses GetShapeType rather than the runtime class. For
                // table-to-table links it sets the connector text and draws no cap at the start
                // and an arrow at the end.
                if ((pobjSrcShape.GetShapeType() == ShapeEnum.Table && pobjDesShape.GetShapeType() == ShapeEnum.Table)) {
                    ShapeFactory.SetConnectorText_FormMove(pobjERConnector);
                    pobjERConnector.SetStartCap(LineCapEnum.None);
                    pobjERConnector.SetEndCap(LineCapEnum.Arrow);
                }
                // Each shape is saved first and then the connector, so all three are stored before
                // the connector joins the canvas list.
                pobjSrcShape.Save();
                pobjDesShape.Save();
                pobjERConnector.Save();
                
                pobjDesignCanvas.AddConnectorList(pobjERConnector);
                pobjERConnector.MarkSelected();
                return pobjERConnector;
            }
            return null;
        }

        /// <summary>
        /// Every member shown is static, so an instance carries no state of its own.
        /// </summary>
        public ERShapeFactory()
        {}
    }
}
